/*
 * Pooled message with scene_id in slot 0 and a list of ProtoTravelTeam structs in slot 1. reset
 * zeroes scene_id, disposes and clears the held teams, and binds or clears the slot's list.
 * Serialize points slot 1 at team_list before serialize_stream. Deserialize resets, calls
 * unserialize_stream and moves the decoded teams into team_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400812:ProtoMessage,IDisposable,IObjectInPool
	{//刷新队伍列表
		public int scene_id;
		public List<ProtoTravelTeam> team_list = new List<ProtoTravelTeam>();

		public Proto50400812()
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
            this.scene_id = 0;
        	
				field = m_field_list[1];
            field.field_type = ProtoField.FIELD_LIST_STRUCT;
            field.field_type_name = "ProtoTravelTeam";
            // Teams are disposed one by one before Clear, so each pooled element is released
            // rather than just unreferenced.
            if (this.team_list != null && 0 < this.team_list.Count) {
                for (int i = 0; i < this.team_list.Count; ++i) {
                    this.team_list[i].Dispose();
				}
                this.team_list.Clear();
			}
            // When the slot holds no list it is bound to team_list; otherwise the list it already
            // holds is emptied.
            if (field.object_value == null) 
            {
				field.object_value = this.team_list;
			}
			else if(field.object_value != null)
			{
				IList list = field.object_value as IList;
                list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400812>("Proto50400812", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			
			this.m_field_list[1].object_value = this.team_list;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.scene_id = field.int32_value;

			field = m_field_list [1];
            IList list = field.object_value as IList;
            // Nulling the slot after taking its list leaves team_list as the only holder of the
            // decoded teams. The next reset binds the slot back to team_list.
            field.object_value = null;
            if (list != null) {
				for (int i = 0; i < list.Count; ++i) {
                    this.team_list.Add(list[i] as ProtoTravelTeam);
				}
                list.Clear();
			}
		}



	}
}
