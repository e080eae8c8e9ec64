/*
 * Holds a ProtoFightPro struct in slot 0, a list of Illustrations in slot 1 and a list of int32
 * values in slot 2, with the structs taken from and returned to the ProtoFactory pool. reset
 * returns pooled children via Dispose and relinks each slot to the message's own objects.
 * Serialize points the slots at the current fields before writing. Deserialize reads into the
 * slots, then takes over the decoded objects and nulls each slot so that only the fields refer to
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return class group illustration list
	/// </summary>
	public class Proto51404001: ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// Created through the factory at construction, so reset normally finds it non-null and
		/// only resets it.
		/// </summary>
		public ProtoFightPro prop_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro; //属性加成列表
		public List<Illustrations> illus_list = new List<Illustrations>(); //图鉴列表
		public List<int> illus_group_list = new List<int>(); //图鉴组列表
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51404001"/> class.
		/// </summary>
		public Proto51404001()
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
			ProtoField field_prop_list = m_field_list[0];
			field_prop_list.field_type = ProtoField.FIELD_STRUCT;
			field_prop_list.field_type_name = "ProtoFightPro";
			if (prop_list != null) {
				prop_list.reset();
			}else {
				prop_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
			}
			field_prop_list.object_value = prop_list;
			ProtoField field_illus_list = m_field_list[1];
			field_illus_list.field_type = ProtoField.FIELD_LIST_STRUCT;
			field_illus_list.field_type_name = "Illustrations";
			// Each element is disposed before the list is cleared, so pooled Illustrations objects
			// go back to the factory instead of being dropped.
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
			ProtoField field_illus_group_list = m_field_list[2];
			field_illus_group_list.field_type = ProtoField.FIELD_LIST_INT32;
			illus_group_list.Clear();
			if (field_illus_group_list.object_value == null) {
				field_illus_group_list.object_value = illus_group_list;
			}else {
				(field_illus_group_list.object_value as IList).Clear();
			}
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404001>("Proto51404001", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = prop_list;
			m_field_list[1].object_value = illus_list;
			m_field_list[2].object_value = illus_group_list;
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
			// The old struct is disposed and replaced by the decoded one rather than copied into.
			// References taken before Deserialize therefore no longer point at the message's data.
			if (prop_list != null) {
				prop_list.Dispose();
			}
			prop_list = field_value.object_value as ProtoFightPro;
			field_value.object_value = null;
			field_value = m_field_list[1];
			list_value = field_value.object_value as IList;
			field_value.object_value = null;
			if (list_value != null) {
				for (int i = 0; i < list_value.Count; ++i) {
					illus_list.Add(list_value[i] as Illustrations);
				}
				list_value.Clear();
			}
			field_value = m_field_list[2];
			// Unlike illus_list, this field is replaced by the decoded list object itself.
			illus_group_list = field_value.object_value as List<int>;
			field_value.object_value = null;
		}
	}
}
