/*
 * Carries seven slots in a pooled message: a 64-bit left_time, a 32-bit index, two lists of
 * ProtoPairObj (normal_list and vip_list), and three 32-bit values. Each list is shared with its
 * slot. reset disposes and clears the list and links the slot to it, and Serialize relinks both
 * lists before writing. Deserialize moves the items from the lists the stream left in slots 2 and
 * 3 into normal_list and vip_list, empties those lists and detaches both slots. Scalars are copied
 * slot to field in declaration order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto81401807 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 剩余时间
		public long left_time;
		// 当前的档次
		public int index;
		// 普通
		public List<ProtoPairObj> normal_list = new List<ProtoPairObj>();
		// 贵族
		public List<ProtoPairObj> vip_list = new List<ProtoPairObj>();
		// 是否可领
		public int is_draw;
		// Vip等级
		public int vip_level;
		// 图标显示
		public int show_icon;

		public Proto81401807()
		{
			// Slots 0 and 1 are scalars, slots 2 and 3 are lists, and slots 4 to 6 are INT32. This
			// index order is shared by reset, Serialize and Deserialize.
			m_field_size = 7;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			left_time = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			index = 0;

			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoPairObj";
			// Every entry is disposed before the list is cleared, so no entry from an earlier use
			// stays in normal_list.
			if(normal_list !=null && normal_list.Count > 0)
			{
				for(int i = 0; i < normal_list.Count;++i)
				{
					normal_list[i].Dispose();
				}
				normal_list.Clear();
			}
			// The slot is null on first use and after Deserialize detached it, so it is relinked.
			// If it still holds a list, that list is emptied in place.
			if(field.object_value == null)
			{
				field.object_value = normal_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[3];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoPairObj";
			if(vip_list !=null && vip_list.Count > 0)
			{
				for(int i = 0; i < vip_list.Count;++i)
				{
					vip_list[i].Dispose();
				}
				vip_list.Clear();
			}
			// Same relink-or-empty rule as slot 2, applied to vip_list.
			if(field.object_value == null)
			{
				field.object_value = vip_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}

			field = m_field_list[4];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			is_draw = 0;

			field = m_field_list[5];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			vip_level = 0;

			field = m_field_list[6];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			show_icon = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401807", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = left_time;
			m_field_list[1].int32_value = index;
			// Both list slots are relinked here because Deserialize leaves them null.
			m_field_list[2].object_value = normal_list;
			m_field_list[3].object_value = vip_list;
			m_field_list[4].int32_value = is_draw;
			m_field_list[5].int32_value = vip_level;
			m_field_list[6].int32_value = show_icon;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			left_time = field.int64_value;

			field = m_field_list[1];
			index = field.int32_value;

			field = m_field_list[2];
			list = field.object_value as IList;
			// Detaching here keeps the next reset from emptying this list, since reset relinks a
			// null slot instead.
			field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					// For example, two items in slot 2 are appended to normal_list in order. A
					// non-ProtoPairObj item becomes null through the as cast.
					normal_list.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}

			field = m_field_list[3];
			list = field.object_value as IList;
			field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					// Same transfer for slot 3: items go to vip_list in stream order, and the
					// source list is then emptied.
					vip_list.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}

			field = m_field_list[4];
			is_draw = field.int32_value;

			field = m_field_list[5];
			vip_level = field.int32_value;

			// The remaining three INT32 slots are copied back after both lists, matching the order
			// Serialize wrote them in.
			field = m_field_list[6];
			show_icon = field.int32_value;

		}
	}
}
