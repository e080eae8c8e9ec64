/*
 * Wraps one 64-bit value, role, in slot 0 of the inherited field list. Serialize copies it into
 * the slot before serialize_stream, and Deserialize resets it to 0, reads the stream and copies
 * the slot back. Dispose returns the instance to the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
	public class Proto10400818:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int64 role;
		
		public Proto10400818()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_INT64;
                field.int64_value = 0;
			role = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10400818", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int64_value = role;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		role = _field.int64_value;
			
		}
	}
}
