using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return illustration group infomation
	/// </summary>
	public class Proto51404003: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_group_id;
		public List<Illustrations> illus_list = new List<Illustrations>(); //图鉴列表
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51404003"/> class.
		/// </summary>
		public Proto51404003()
		{
			// Two fields: the group id at index 0 and the list at index 1.
			m_field_size = 2;
			init_fields();
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_illus_group_id = m_field_list[0];
			field_illus_group_id.field_type = ProtoField.FIELD_INT32;
			field_illus_group_id.int32_value = 0;
			illus_group_id = 0;
			ProtoField field_illus_list = m_field_list[1];
			field_illus_list.field_type = ProtoField.FIELD_LIST_STRUCT;
			field_illus_list.field_type_name = "Illustrations";
			// Illustrations from the previous use are returned to the pool before clearing, so
			// references held from that message become invalid.
			if (illus_list != null && illus_list.Count > 0) {
				for (int i = 0; i < illus_list.Count; ++i) {
					illus_list[i].Dispose();
				}
				illus_list.Clear();
			}
			// The public list is bound on the first reset only. Later resets clear whatever list
			// the field holds.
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
			ProtoFactory.Instance().recycle_instance<Proto51404003>("Proto51404003", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = illus_group_id;
			// The list is rebound on every write because Deserialize detaches it.
			m_field_list[1].object_value = illus_list;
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
			illus_group_id = field_value.int32_value;
			field_value = m_field_list[1];
			// Decoded entries are copied into illus_list and the source list is emptied and
			// detached. If the value is not a list, illus_list stays empty.
			list_value = field_value.object_value as IList;
			field_value.object_value = null;
			if (list_value != null) {
				for (int i = 0; i < list_value.Count; ++i) {
					illus_list.Add(list_value[i] as Illustrations);
				}
				list_value.Clear();
			}
		}
	}
}
