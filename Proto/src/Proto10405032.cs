/*
 * Holds one 32-bit count, npc_num, in slot 0 of the inherited ProtoField list. reset zeroes slot
 * and member, and Serialize copies the member into int32_value before serialize_stream.
 * Deserialize resets, runs unserialize_stream and copies the slot back, and Dispose returns the
 * instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10405032:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 npc_num;
		
		public Proto10405032()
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
			npc_num = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10405032", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = npc_num;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		npc_num = _field.int32_value;
			
		}
	}
}
