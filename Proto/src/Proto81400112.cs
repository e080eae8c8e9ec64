/*
 * Carries a list of ProtoLScoreInfo entries and a 32-bit script_id in slots 0 and 1 of a pooled
 * message. reset disposes and clears rank_list and links slot 0 to it, and Serialize relinks the
 * slot before writing. Deserialize moves the items from the list the stream left in slot 0 into
 * rank_list, empties that list and detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto81400112 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 排行榜信息
		public List<ProtoLScoreInfo> rank_list = new List<ProtoLScoreInfo>();
		// 积分赛id
		public int script_id;

		public Proto81400112()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoLScoreInfo";
			if(rank_list !=null && rank_list.Count > 0)
			{
				for(int i = 0; i < rank_list.Count;++i)
				{
					rank_list[i].Dispose();
				}
				rank_list.Clear();
			}
			// The slot is null on first use and after Deserialize detached it, so it is relinked
			// to rank_list. A list still in place is only emptied.
			if(field.object_value == null)
			{
				field.object_value = rank_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			script_id = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81400112", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = rank_list;
			m_field_list[1].int32_value = script_id;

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
			// Detaching is why Serialize points slot 0 back at rank_list before writing.
			field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					// Items keep stream order. A non-ProtoLScoreInfo item becomes a null entry
					// through the as cast.
					rank_list.Add(list[i] as ProtoLScoreInfo);
				}
				list.Clear();
			}

			field = m_field_list[1];
			script_id = field.int32_value;

		}
	}
}
