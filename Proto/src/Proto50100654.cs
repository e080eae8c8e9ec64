/*
 * Carries two 32-bit values, flag_lvl in slot 0 and flag_exp in slot 1, between public members and
 * the inherited ProtoField list. Serialize fills the slots, then calls serialize_stream.
 * Deserialize resets both to 0, runs unserialize_stream and copies the slots back, and Dispose
 * returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto50100654:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 flag_lvl;
			public Int32 flag_exp;
		
		public Proto50100654()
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
			flag_lvl = 0;
				field = m_field_list[1];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			flag_exp = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100654", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = flag_lvl;
			        m_field_list[1].int32_value = flag_exp;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			// Earlier values, such as those left in a recycled instance, are cleared before
			// reading.
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		flag_lvl = _field.int32_value;
		_field = m_field_list[1];
		
		flag_exp = _field.int32_value;
			
		}
	}
}
