/*
 * Carries ten values: 32-bit ids, scores, rank and time, a list of 32-bit ints, a 64-bit id, a
 * name string and two doubles, each in the ProtoField slot at the same index as its declaration.
 * Serialize copies members into slots before serialize_stream. Deserialize resets, runs
 * unserialize_stream and copies the slots back, taking over the decoded int list object itself
 * rather than copying its items.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80400385:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 space_id;
			public List<int> total_space = new List<int>();
			public Int64 boss_id;
			public string boss_name = "";
			public double total_blood;
			public double boss_blood;
			public Int32 my_score;
			public Int32 league_score;
			public Int32 league_rank;
			public Int32 left_time;
		
		public Proto80400385()
		{
			m_field_size = 10;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			space_id = 0;
				field = m_field_list[1];
                // FIELD_LIST_INT32 marks slot 1 as a list of plain ints, so unlike struct lists
                // its items need no Dispose before clearing.
                field.field_type = ProtoField.FIELD_LIST_INT32;
				total_space.Clear();
                // A null slot is pointed at total_space. Otherwise, the list the slot already
                // holds is cleared but left in place.
                if (field.object_value == null)
                {
                    field.object_value = total_space;
                }
                else
                {
                    (field.object_value as IList).Clear();
                }
				field = m_field_list[2];
                field.field_type = ProtoField.FIELD_INT64;
                field.int64_value = 0;
			boss_id = 0;
				field = m_field_list[3];
                field.field_type = ProtoField.FIELD_STRING;
                field.string_value = "";
			boss_name = "";
				field = m_field_list[4];
                // Both blood values are doubles and are stored in double_value, not in the integer
                // members of the slot.
                field.field_type = ProtoField.FIELD_DOUBLE;
                field.double_value = 0;
			total_blood = 0;
				field = m_field_list[5];
                field.field_type = ProtoField.FIELD_DOUBLE;
                field.double_value = 0;
			boss_blood = 0;
				field = m_field_list[6];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			my_score = 0;
				field = m_field_list[7];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			league_score = 0;
				field = m_field_list[8];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			league_rank = 0;
				field = m_field_list[9];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			left_time = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400385", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = space_id;
			        // The slot is repointed at the current list on each call, since Deserialize
			        // leaves it null.
			        m_field_list[1].object_value = total_space;
			        m_field_list[2].int64_value = boss_id;
			        m_field_list[3].string_value = boss_name;
			        m_field_list[4].double_value = total_blood;
			        m_field_list[5].double_value = boss_blood;
			        m_field_list[6].int32_value = my_score;
			        m_field_list[7].int32_value = league_score;
			        m_field_list[8].int32_value = league_rank;
			        m_field_list[9].int32_value = left_time;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		space_id = _field.int32_value;
				_field = m_field_list[1];
		
		// total_space becomes the decoded list object itself, replacing the list it held. If the
		// slot holds no List<int>, the member is null.
		total_space = _field.object_value as List<int>;
        // Nulling the slot keeps the message from sharing that list with the field.
        _field.object_value = null;
		_field = m_field_list[2];
		
		boss_id = _field.int64_value;
		_field = m_field_list[3];
		
		// boss_name takes the slot string directly, and reset has set it to the empty string
		// beforehand.
		boss_name = _field.string_value;
		_field = m_field_list[4];
		
		total_blood = _field.double_value;
		_field = m_field_list[5];
		
		boss_blood = _field.double_value;
		_field = m_field_list[6];
		
		my_score = _field.int32_value;
		_field = m_field_list[7];
		
		league_score = _field.int32_value;
		_field = m_field_list[8];
		
		league_rank = _field.int32_value;
		_field = m_field_list[9];
		
		left_time = _field.int32_value;
			
		}
	}
}
