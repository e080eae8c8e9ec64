/*
 * Carries a player's rank and force as 32-bit values, plus a list of ProtoAreaRole entries held in
 * slot 2. reset hands every list entry back through Dispose and empties the list. Deserialize
 * refills the member list from the list that unserialize_stream leaves in the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50101009:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 player_rank;
			public Int32 player_force;
			public List<ProtoAreaRole> rank_list = new List<ProtoAreaRole>();
		
		public Proto50101009()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			player_rank = 0;
				field = m_field_list[1];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			player_force = 0;
				field = m_field_list[2];
                field.field_type = ProtoField.FIELD_LIST_STRUCT;
                field.field_type_name = "ProtoAreaRole";	
			
                // Each entry is disposed before Clear, so the ProtoAreaRole objects go back
                // through Dispose rather than just being dropped.
                if (rank_list != null && rank_list.Count > 0)
                {
                    for (int i = 0; i < rank_list.Count; i++)
                    {
                        rank_list[i].Dispose();
                    }
                    rank_list.Clear();
                }
				
                // An empty slot is pointed at rank_list. If the slot already holds some list, that
                // list is emptied instead and the slot is not repointed.
                if (field.object_value == null)
                {
                    field.object_value = rank_list;
                }
                else
                {
                    (field.object_value as IList).Clear();
                }
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50101009", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = player_rank;
			        m_field_list[1].int32_value = player_force;
			        m_field_list[2].object_value = rank_list;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		player_rank = _field.int32_value;
		_field = m_field_list[1];
		
		player_force = _field.int32_value;
				IList _list = null;
		
		_field = m_field_list[2];
		_list = _field.object_value as IList;
        // Nulling the slot detaches the decoded list from the message. Its entries are then copied
        // into rank_list, and the decoded list is cleared.
        _field.object_value = null;
		if (_list != null)
		{
			for (int i = 0; i < _list.Count; i++)
			{
				// An entry that is not a ProtoAreaRole is added as null because of the as cast.
				rank_list.Add(_list[i] as ProtoAreaRole);
			}
			_list.Clear();
		}
			
		}
	}
}
