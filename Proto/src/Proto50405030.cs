/*
 * Moves ten 32-bit values between public members and ten ProtoField slots, one per member in
 * declaration order, from cur_stage at index 0 to is_right at index 9. Every slot is FIELD_INT32,
 * so reset only zeroes int32_value and the member. Serialize copies each member into int32_value
 * before serialize_stream, and Deserialize copies int32_value back after unserialize_stream.
 * Dispose returns the object to the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
	public class Proto50405030:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 cur_stage;
			public Int32 total_exp;
			public Int32 left_time;
			public Int32 first_npc;
			public Int32 second_npc;
			public Int32 third_npc;
			public Int32 player_npc;
			public Int32 vip_level;
			public Int32 status;
			public Int32 is_right;
		
		public Proto50405030()
		{
			// The count of 10 covers indices 0 through 9. Adding a member means raising it and
			// adding matching steps at the same index in reset, Serialize and Deserialize.
			m_field_size = 10;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			cur_stage = 0;
				field = m_field_list[1];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			total_exp = 0;
				field = m_field_list[2];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			left_time = 0;
				field = m_field_list[3];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			first_npc = 0;
				field = m_field_list[4];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			second_npc = 0;
				field = m_field_list[5];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			third_npc = 0;
				field = m_field_list[6];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			player_npc = 0;
				field = m_field_list[7];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			vip_level = 0;
				field = m_field_list[8];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			status = 0;
				field = m_field_list[9];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			is_right = 0;
		}
		public void Dispose()
        {
            // recycle_instance receives the instance as it is, since nothing here clears the
            // members. They stay until reset runs, as it does at the start of Deserialize.
            ProtoFactory.Instance().recycle_instance("Proto50405030", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        // The index order here must match the order used in reset and Deserialize;
			        // swapping two lines would put one member's value in another's slot.
			        m_field_list[0].int32_value = cur_stage;
			        m_field_list[1].int32_value = total_exp;
			        m_field_list[2].int32_value = left_time;
			        m_field_list[3].int32_value = first_npc;
			        m_field_list[4].int32_value = second_npc;
			        m_field_list[5].int32_value = third_npc;
			        m_field_list[6].int32_value = player_npc;
			        m_field_list[7].int32_value = vip_level;
			        m_field_list[8].int32_value = status;
			        m_field_list[9].int32_value = is_right;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			// A slot that unserialize_stream leaves alone keeps the 0 written by reset.
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		cur_stage = _field.int32_value;
		_field = m_field_list[1];
		
		total_exp = _field.int32_value;
		_field = m_field_list[2];
		
		left_time = _field.int32_value;
		_field = m_field_list[3];
		
		first_npc = _field.int32_value;
		_field = m_field_list[4];
		
		second_npc = _field.int32_value;
		_field = m_field_list[5];
		
		third_npc = _field.int32_value;
		_field = m_field_list[6];
		
		player_npc = _field.int32_value;
		_field = m_field_list[7];
		
		vip_level = _field.int32_value;
		_field = m_field_list[8];
		
		status = _field.int32_value;
		_field = m_field_list[9];
		
		is_right = _field.int32_value;
			
		}
	}
}
