/*
 * Moves a list of ProtoTeamer entries through one list-of-struct slot whose object_value holds a
 * list. reset disposes and empties team_info and links the slot to it. Serialize re-links the slot
 * before writing. Deserialize lifts whatever list the stream left in the slot into team_info and
 * detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100321 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 队伍发生变化
		public List<ProtoTeamer> team_info = new List<ProtoTeamer>();

		public Proto50100321()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoTeamer";
			if(team_info !=null && team_info.Count > 0)
			{
				for(int i = 0; i < team_info.Count;++i)
				{
					team_info[i].Dispose();
				}
				team_info.Clear();
			}
			// The slot is null on first use and after Deserialize detached it, so it is relinked
			// to team_info. If it still holds a list, that list is only emptied.
			if(field.object_value == null)
			{
				field.object_value = team_info;
			}
			else
			{
				(field.object_value as IList).Clear();
			}


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100321", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = team_info;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			list = field.object_value as IList;
			// The slot is detached here, which is why Serialize points it back at team_info before
			// writing.
			field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					// For example, three entries in the slot end up appended to team_info in
					// order, and the slot's list ends empty. A non-ProtoTeamer item is added as
					// null by the as cast.
					team_info.Add(list[i] as ProtoTeamer);
				}
				list.Clear();
			}

		}
	}
}
