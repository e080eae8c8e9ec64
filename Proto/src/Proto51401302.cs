/*
 * Carries seven values: two lists of ints in slots 0 and 6, two 64-bit values in slots 1 and 5,
 * and three ints between them. Scalars are copied between the public fields and the slots. The
 * lists are passed by reference: Serialize places each public list in its slot, and Deserialize
 * adopts whatever list unserialize_stream leaves there, then nulls the slot. Reset clears the
 * public lists and, when a slot still holds a list, that list too.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto51401302:ProtoMessage,IDisposable,IObjectInPool
	{
		public List<int> config_item_id = new List<int>();
		public long left_time;
		public int stage;
		public int received_mark;
		public int pre_stage;
		public long login_time;
		public List<int> award_list = new List<int>();
		public Proto51401302()
		{
			this.m_field_size = 7;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_LIST_INT32;
			this.config_item_id.Clear();
			if (protoField.object_value == null)
			{
				// A null slot, on first use or after Deserialize took its list, gets
				// config_item_id installed; any list already there is cleared in place instead.
				protoField.object_value = this.config_item_id;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[1];
			// Slots 1 and 5 are typed 64-bit, so left_time and login_time go through int64_value
			// in every method, not int32_value.
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.left_time = 0L;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.stage = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.received_mark = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.pre_stage = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.login_time = 0L;
			protoField = this.m_field_list[6];
			protoField.field_type = ProtoField.FIELD_LIST_INT32;
			this.award_list.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.award_list;
				// The return only ends the method early, skipping the Clear that applies when slot
				// 6 already holds a list.
				return;
			}
			(protoField.object_value as System.Collections.IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401302>("Proto51401302", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.config_item_id;
			this.m_field_list[1].int64_value = this.left_time;
			this.m_field_list[2].int32_value = this.stage;
			this.m_field_list[3].int32_value = this.received_mark;
			this.m_field_list[4].int32_value = this.pre_stage;
			this.m_field_list[5].int64_value = this.login_time;
			this.m_field_list[6].object_value = this.award_list;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.config_item_id = (protoField.object_value as List<int>);
			// Slot released so the next reset installs this same list there, rather than clearing
			// a list that config_item_id now owns.
			protoField.object_value = null;
			protoField = this.m_field_list[1];
			this.left_time = protoField.int64_value;
			protoField = this.m_field_list[2];
			this.stage = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.received_mark = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.pre_stage = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.login_time = protoField.int64_value;
			protoField = this.m_field_list[6];
			this.award_list = (protoField.object_value as List<int>);
			protoField.object_value = null;
		}
	}
}
