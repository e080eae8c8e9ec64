/*
 * Reports a fighter's 64-bit id, two ints and a list of ProtoPairObj entries, in slots 0 to 3.
 * Scalars are copied between fields and slots around serialize_stream and unserialize_stream. The
 * pair list is a named struct list: reset disposes and clears the held entries, and Serialize
 * places mount_info in slot 3. Deserialize moves the decoded entries into mount_info, keeping that
 * same list object.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto80400401:ProtoMessage,IDisposable,IObjectInPool
	{
		public long fighter_id;
		public int blood;
		public int max_blood;
		public List<ProtoPairObj> mount_info = new List<ProtoPairObj>();
		public Proto80400401()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			// Only slot 0 is 64-bit, so fighter_id uses int64_value while blood and max_blood use
			// int32_value.
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.fighter_id = 0L;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.blood = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.max_blood = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_LIST_STRUCT;
			protoField.field_type_name = "ProtoPairObj";
			if (this.mount_info != null && this.mount_info.Count > 0)
			{
				for (int i = 0; i < this.mount_info.Count; i++)
				{
					// Each pair's Dispose runs before Clear, so entries left from earlier use are
					// released rather than just unlinked.
					this.mount_info[i].Dispose();
				}
				this.mount_info.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.mount_info;
				return;
			}
			(protoField.object_value as System.Collections.IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400401>("Proto80400401", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.fighter_id;
			this.m_field_list[1].int32_value = this.blood;
			this.m_field_list[2].int32_value = this.max_blood;
			this.m_field_list[3].object_value = this.mount_info;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			this.fighter_id = protoField.int64_value;
			protoField = this.m_field_list[1];
			this.blood = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.max_blood = protoField.int32_value;
			protoField = this.m_field_list[3];
			list = (protoField.object_value as System.Collections.IList);
			// Slot cleared so the next reset puts mount_info back in it instead of emptying the
			// decoded list.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					// An entry of another type is added as null; the decoded list is emptied
					// afterwards, so mount_info alone holds the entries.
					this.mount_info.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}
		}
	}
}
