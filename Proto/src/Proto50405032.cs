/*
 * Carries two 32-bit values, status in slot 0 and choose in slot 1. reset zeroes both slots and
 * members, and Serialize copies the members into int32_value and calls serialize_stream.
 * Deserialize resets, runs unserialize_stream and copies the slots back, and Dispose returns the
 * instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto50405032:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 status;
			public Int32 choose;
		
		public Proto50405032()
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
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			choose = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50405032", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = status;
			        m_field_list[1].int32_value = choose;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			// Zeroing first means a slot that the stream leaves unfilled reads back as 0.
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		status = _field.int32_value;
		_field = m_field_list[1];
		
		choose = _field.int32_value;
			
		}
	}
}
