/*
 * Holds a list of ProtoLeagueFighter objects in slot 0, marked as a struct list with that type
 * name. Reset disposes and clears the current fighters. Deserialize copies the objects that
 * unserialize_stream decoded into fighter_set, so the public list object is kept rather than
 * replaced.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto80400333:ProtoMessage,IDisposable,IObjectInPool
	{
		public List<ProtoLeagueFighter> fighter_set = new List<ProtoLeagueFighter>();
		public Proto80400333()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_LIST_STRUCT;
			protoField.field_type_name = "ProtoLeagueFighter";
			if (this.fighter_set != null && this.fighter_set.Count > 0)
			{
				// Each fighter's Dispose is called before the list is emptied, so the entries are
				// released along with the message's contents.
				for (int i = 0; i < this.fighter_set.Count; i++)
				{
					this.fighter_set[i].Dispose();
				}
				this.fighter_set.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.fighter_set;
				return;
			}
			(protoField.object_value as System.Collections.IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400333>("Proto80400333", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.fighter_set;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					// Items that are not ProtoLeagueFighter are added as null; the decoded list is
					// then emptied, leaving the items held only by fighter_set.
					this.fighter_set.Add(list[i] as ProtoLeagueFighter);
				}
				list.Clear();
			}
		}
	}
}
