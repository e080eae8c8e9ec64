/*
 * Holds an int32 id in slot 0 and two lists of pooled structs: Illus_group in slot 1 and
 * Illustrations in slot 2. reset disposes every element of both lists, clears them and ties each
 * slot to its list. Serialize re-points slots 1 and 2 at the lists before writing. Deserialize
 * resets, reads into the slots, then moves the decoded elements into the message's own lists. Both
 * lists go through the same steps and differ only in element type and slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return class group illustration info
	/// </summary>
	public class Proto51404002: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_class_id; //种族图鉴ID
		public List<Illus_group> illus_group_list = new List<Illus_group>(); //图鉴组列表
		public List<Illustrations> illus_list = new List<Illustrations>(); //图鉴列表
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51404002"/> class.
		/// </summary>
		public Proto51404002()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_illus_class_id = m_field_list[0];
			field_illus_class_id.field_type = ProtoField.FIELD_INT32;
			field_illus_class_id.int32_value = 0;
			illus_class_id = 0;
			ProtoField field_illus_group_list = m_field_list[1];
			field_illus_group_list.field_type = ProtoField.FIELD_LIST_STRUCT;
			field_illus_group_list.field_type_name = "Illus_group";
			if (illus_group_list != null && illus_group_list.Count > 0) {
				for (int i = 0; i < illus_group_list.Count; ++i) {
					illus_group_list[i].Dispose();
				}
				illus_group_list.Clear();
			}
			// The slot is given this message's list only when it holds no reference. If it already
			// holds a list, that list is cleared and left in place instead.
			if (field_illus_group_list.object_value == null) {
				field_illus_group_list.object_value = illus_group_list;
			}else {
				(field_illus_group_list.object_value as IList).Clear();
			}
			ProtoField field_illus_list = m_field_list[2];
			field_illus_list.field_type = ProtoField.FIELD_LIST_STRUCT;
			field_illus_list.field_type_name = "Illustrations";
			if (illus_list != null && illus_list.Count > 0) {
				for (int i = 0; i < illus_list.Count; ++i) {
					illus_list[i].Dispose();
				}
				illus_list.Clear();
			}
			if (field_illus_list.object_value == null) {
				field_illus_list.object_value = illus_list;
			}else {
				(field_illus_list.object_value as IList).Clear();
			}
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404002>("Proto51404002", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = illus_class_id;
			m_field_list[1].object_value = illus_group_list;
			m_field_list[2].object_value = illus_list;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			IList list_value = null;
			field_value = m_field_list[0];
			illus_class_id = field_value.int32_value;
			field_value = m_field_list[1];
			// The decoded list is first detached from the slot, its elements are appended to
			// illus_group_list, and then it is cleared. The elements end up owned by this message
			// alone, and the public list object keeps its identity across calls.
			list_value = field_value.object_value as IList;
			field_value.object_value = null;
			if (list_value != null) {
				for (int i = 0; i < list_value.Count; ++i) {
					illus_group_list.Add(list_value[i] as Illus_group);
				}
				list_value.Clear();
			}
			field_value = m_field_list[2];
			list_value = field_value.object_value as IList;
			field_value.object_value = null;
			// Slot 2 goes through the same steps; an absent list (null) leaves illus_list empty as
			// reset left it.
			if (list_value != null) {
				for (int i = 0; i < list_value.Count; ++i) {
					illus_list.Add(list_value[i] as Illustrations);
				}
				list_value.Clear();
			}
		}
	}
}
