/*
 * Pooled message with one int member, id, mapped to field slot 0. The constructor builds and
 * zeroes the slot, Serialize copies id in before serialize_stream, and Deserialize copies it out
 * after reset and unserialize_stream.
 */
using System;

namespace Proto
{
	//没有请求
	public class Proto11400625:ProtoMessage,IDisposable,IObjectInPool
	{
		public int id;

		public Proto11400625()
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
            this.id = 0;
        	
		}

		public void Dispose()
		{
			// Hands this object to the ProtoFactory pool under the key "Proto11400625".
			ProtoFactory.Instance().recycle_instance<Proto11400625>("Proto11400625", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.id;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.id = field.int32_value;
		}



	}
}
