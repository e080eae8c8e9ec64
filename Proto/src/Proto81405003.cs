/*
 * Pooled message with one int, collect_num, in field slot 0. Serialize writes it into the slot and
 * calls serialize_stream, Deserialize resets it to 0, calls unserialize_stream and copies it back,
 * and Dispose recycles the instance via ProtoFactory.
 */
using System;

namespace Proto
{
	//更新珍藏数量
	public class Proto81405003:ProtoMessage,IDisposable,IObjectInPool
	{
		public int collect_num;

		public Proto81405003()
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
            this.collect_num = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81405003>("Proto81405003", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.collect_num;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first stops a reused object from showing an old count.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.collect_num = field.int32_value;
		}



	}
}
