/*
 * Pooled message with two ints, script_wave_id in slot 0 and script_sort in slot 1, converted
 * through the base ProtoMessage field list. The members are pushed into the slots before
 * serialize_stream and pulled out after reset and unserialize_stream.
 */
using System;

namespace Proto
{
	//boss波奖励
	public class Proto10400939:ProtoMessage,IDisposable,IObjectInPool
	{
		public int script_wave_id;
		public int script_sort;

		public Proto10400939()
		{
            // Two slots, matching the two indexes used by reset, Serialize and Deserialize.
            m_field_size = 2;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.script_wave_id = 0;
        	
			field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.script_sort = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400939>("Proto10400939", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.script_wave_id;
			
			this.m_field_list[1].int32_value = this.script_sort;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clears both values first, so a pooled instance starts from 0 and 0.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.script_wave_id = field.int32_value;

			field = m_field_list [1];
			this.script_sort = field.int32_value;
		}



	}
}
