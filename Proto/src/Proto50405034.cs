/*
 * Holds a single 32-bit status in slot 0, with the same layout as Proto10405034 but its own pool
 * key. Serialize copies status into int32_value before serialize_stream, and Deserialize resets it
 * to 0, runs unserialize_stream and reads it back. Dispose recycles the instance through
 * ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto50405034:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 status;
		
		public Proto50405034()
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
			status = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50405034", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = status;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		status = _field.int32_value;
			
		}
	}
}
