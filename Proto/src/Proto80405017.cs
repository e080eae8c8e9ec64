/*
 * Moves six 32-bit values (three npc values, a status, an award id and is_right) between public
 * members and six FIELD_INT32 slots indexed in declaration order. reset zeroes slot and member
 * together, and Serialize copies members into the slots and calls serialize_stream. Deserialize
 * resets, calls unserialize_stream and copies the slots back, and Dispose recycles the object
 * through ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto80405017:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 first_npc;
			public Int32 second_npc;
			public Int32 third_npc;
			public Int32 status;
			public Int32 award_id;
			public Int32 is_right;
		
		public Proto80405017()
		{
			// There are six slots, at indices 0 to 5, and the count must grow with any added
			// member.
			m_field_size = 6;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			first_npc = 0;
				field = m_field_list[1];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			second_npc = 0;
				field = m_field_list[2];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			third_npc = 0;
				field = m_field_list[3];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			status = 0;
				field = m_field_list[4];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			award_id = 0;
				field = m_field_list[5];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			is_right = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80405017", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        // Each member is written to int32_value at the same index that Deserialize
			        // reads it from, so the two lists must stay aligned.
			        m_field_list[0].int32_value = first_npc;
			        m_field_list[1].int32_value = second_npc;
			        m_field_list[2].int32_value = third_npc;
			        m_field_list[3].int32_value = status;
			        m_field_list[4].int32_value = award_id;
			        m_field_list[5].int32_value = is_right;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			// Resetting first clears values left from earlier use, so a slot the stream leaves
			// unfilled reads back as 0.
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		first_npc = _field.int32_value;
		_field = m_field_list[1];
		
		second_npc = _field.int32_value;
		_field = m_field_list[2];
		
		third_npc = _field.int32_value;
		_field = m_field_list[3];
		
		status = _field.int32_value;
		_field = m_field_list[4];
		
		award_id = _field.int32_value;
		_field = m_field_list[5];
		
		is_right = _field.int32_value;
			
		}
	}
}
