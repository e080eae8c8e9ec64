/*
 * Holds four values in fixed slots: an int32 id in 0, a list of Illus_group in 1, a list of
 * Illustrations in 2 and a single ProtoFightPro struct in 3. reset returns every pooled child to
 * the factory by disposing it and relinks each slot to the message's own objects. Serialize
 * refreshes the four slots from the fields before writing them. Deserialize resets, reads the
 * stream into the slots, then takes ownership of each decoded object and nulls its slot. Dispose
 * passes the whole message to the factory for reuse under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return class group illustration list push
	/// </summary>
	public class Proto81404007: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_class_id; //所属种族图鉴ID
		public List<Illus_group> illus_group_list = new List<Illus_group>(); //图鉴组列表
		public List<Illustrations> illus_list = new List<Illustrations>(); //图鉴列表
		public ProtoFightPro prop_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro; //属性加成列表
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto81404007"/> class.
		/// </summary>
		public Proto81404007()
		{
			// reset indexes slots 0 to 3 right after init_fields, so the count must stay 4 and
			// match the slot order used throughout.
			m_field_size = 4;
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
			ProtoField field_prop_list = m_field_list[3];
			field_prop_list.field_type = ProtoField.FIELD_STRUCT;
			field_prop_list.field_type_name = "ProtoFightPro";
			// A non-null struct is reset in place and reused; only a null one is fetched again
			// from the factory.
			if (prop_list != null) {
				prop_list.reset();
			}else {
				prop_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
			}
			field_prop_list.object_value = prop_list;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81404007>("Proto81404007", this);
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
			m_field_list[3].object_value = prop_list;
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
			// Elements move from the decoded list into illus_group_list, which keeps the same
			// public list object. The decoded list is then cleared and the slot nulled.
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
			if (list_value != null) {
				for (int i = 0; i < list_value.Count; ++i) {
					illus_list.Add(list_value[i] as Illustrations);
				}
				list_value.Clear();
			}
			field_value = m_field_list[3];
			// The previous struct goes back via Dispose before it is replaced. If the stream
			// supplied no struct, the cast yields null and prop_list stays null until the next
			// reset creates a new one.
			if (prop_list != null) {
				prop_list.Dispose();
			}
			prop_list = field_value.object_value as ProtoFightPro;
			field_value.object_value = null;
		}
	}
}
