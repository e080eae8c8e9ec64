/*
 * Carries one 32-bit value, get_money, in slot 0. reset sets both slot and member to 0, and
 * Serialize copies the member into int32_value before serialize_stream. Deserialize resets, runs
 * unserialize_stream and reads the slot back, and Dispose recycles the instance through
 * ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto50401011:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 get_money;
		
		public Proto50401011()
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
			get_money = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50401011", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = get_money;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		get_money = _field.int32_value;
			
		}
	}
}
