/*
 * Pairs a list of ints with a single int index. Slot 0 holds the list by reference and slot 1
 * holds the int. Deserialize takes over the list that unserialize_stream leaves in slot 0 and then
 * empties the slot, and the next reset puts the field's own list back.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto11400114:ProtoMessage,IDisposable,IObjectInPool
	{
		public List<int> cur_index = new List<int>();
		public int index;
		public Proto11400114()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_LIST_INT32;
			this.cur_index.Clear();
			// The slot is null on first use or after Deserialize took its list; otherwise it still
			// references a list (cur_index itself after Serialize), which is emptied in place.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.cur_index;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400114>("Proto11400114", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.cur_index;
			this.m_field_list[1].int32_value = this.index;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.cur_index = (protoField.object_value as List<int>);
			// With the slot null, the next reset reinstalls cur_index there instead of clearing a
			// list that is no longer the slot's own.
			protoField.object_value = null;
			protoField = this.m_field_list[1];
			this.index = protoField.int32_value;
		}
	}
}
