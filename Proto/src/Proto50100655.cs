/*
 * Carries two 32-bit values, flag_lvl in slot 0 and flag_exp in slot 1, through the inherited
 * ProtoField list. Serialize copies them in before serialize_stream, and Deserialize resets, runs
 * unserialize_stream and copies them out.
 */
using System;

namespace Proto
{
	public class Proto50100655:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 flag_lvl;
			public Int32 flag_exp;
		
		public Proto50100655()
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
            // The two-slot layout is the same as in Proto50100654, and the key given to
            // recycle_instance is the only difference, so the two types are recycled under
            // different keys.
            ProtoFactory.Instance().recycle_instance("Proto50100655", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = flag_lvl;
			        m_field_list[1].int32_value = flag_exp;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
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
