/*
 * Carries a 32-bit status in slot 0 and a 64-bit worship_num in slot 1. Serialize copies both into
 * their slots before serialize_stream. Deserialize resets them to 0, runs unserialize_stream and
 * copies them back, and Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto50100705:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 status;
			public Int64 worship_num;
		
		public Proto50100705()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			status = 0;
				field = m_field_list[1];
                // Slot 1 is FIELD_INT64, so worship_num goes through int64_value while status uses
                // int32_value.
                field.field_type = ProtoField.FIELD_INT64;
                field.int64_value = 0;
			worship_num = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100705", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = status;
			        m_field_list[1].int64_value = worship_num;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		status = _field.int32_value;
		_field = m_field_list[1];
		
		worship_num = _field.int64_value;
			
		}
	}
}
