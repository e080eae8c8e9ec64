/*
 * Pooled message with one int, top_player_num, in slot 0. Serialize copies it into the slot before
 * serialize_stream. Deserialize zeroes it through reset, calls unserialize_stream and copies it
 * back. Dispose hands the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto80405015:ProtoMessage,IDisposable,IObjectInPool
	{
		public int top_player_num;

		public Proto80405015()
		{
            m_field_size = 1;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.top_player_num = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80405015>("Proto80405015", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.top_player_num;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Starts from 0, so a recycled object holds no earlier count.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.top_player_num = field.int32_value;
		}



	}
}
