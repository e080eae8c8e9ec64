/*
 * Describes a dropped item with eight scalar values (one 64-bit and seven 32-bit) and two lists of
 * 64-bit ids. The slot order differs from the declaration order, so each field must go through the
 * index that reset, Serialize and Deserialize agree on. Scalars are copied between fields and
 * slots. The two lists are passed by reference: Serialize puts them in their slots, and
 * Deserialize adopts them, then nulls those slots so the next reset reinstalls the public lists.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto80400112:ProtoMessage,IDisposable,IObjectInPool
	{
		public long drop_id;
		public int drop_type;
		public List<long> viewer_set = new List<long>();
		public List<long> no_viewer_set = new List<long>();
		public int item_id;
		public int pixel_x;
		public int pixel_y;
		public int no_auto_pickup;
		public int amount;
		public int left_protect_sec;
		public Proto80400112()
		{
			// Ten covers slots 0 to 9; the list slots come last in their groups, at 5 and 9, not
			// where the fields are declared.
			this.m_field_size = 10;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.drop_id = 0L;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.drop_type = 0;
			// Slot 2 is item_id, not viewer_set: viewer_set sits in slot 5 and no_viewer_set in
			// slot 9, after the scalars.
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_id = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.pixel_x = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.pixel_y = 0;
			protoField = this.m_field_list[5];
			// Both id lists use type code 102 and carry List<long> objects, as the casts in
			// Deserialize expect.
			protoField.field_type = 102;
			this.viewer_set.Clear();
			if (protoField.object_value == null)
			{
				// Installed only when the slot is empty; otherwise the list already there
				// (viewer_set itself after Serialize) is cleared in place.
				protoField.object_value = this.viewer_set;
			}
			else
			{
				(protoField.object_value as System.Collections.IList).Clear();
			}
			protoField = this.m_field_list[6];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.no_auto_pickup = 0;
			protoField = this.m_field_list[7];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.amount = 0;
			protoField = this.m_field_list[8];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.left_protect_sec = 0;
			protoField = this.m_field_list[9];
			protoField.field_type = 102;
			this.no_viewer_set.Clear();
			if (protoField.object_value == null)
			{
				protoField.object_value = this.no_viewer_set;
				// Returning here skips the Clear below, which applies only when slot 9 still holds
				// a list.
				return;
			}
			(protoField.object_value as System.Collections.IList).Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400112>("Proto80400112", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// drop_id is the only 64-bit scalar, so it is written through int64_value.
			this.m_field_list[0].int64_value = this.drop_id;
			this.m_field_list[1].int32_value = this.drop_type;
			this.m_field_list[2].int32_value = this.item_id;
			this.m_field_list[3].int32_value = this.pixel_x;
			this.m_field_list[4].int32_value = this.pixel_y;
			this.m_field_list[5].object_value = this.viewer_set;
			this.m_field_list[6].int32_value = this.no_auto_pickup;
			this.m_field_list[7].int32_value = this.amount;
			this.m_field_list[8].int32_value = this.left_protect_sec;
			this.m_field_list[9].object_value = this.no_viewer_set;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.drop_id = protoField.int64_value;
			protoField = this.m_field_list[1];
			this.drop_type = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.item_id = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.pixel_x = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.pixel_y = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.viewer_set = (protoField.object_value as List<long>);
			// The decoded list now belongs to viewer_set; with the slot null, reset will place
			// viewer_set back in it rather than clearing a list it no longer owns.
			protoField.object_value = null;
			protoField = this.m_field_list[6];
			this.no_auto_pickup = protoField.int32_value;
			protoField = this.m_field_list[7];
			this.amount = protoField.int32_value;
			protoField = this.m_field_list[8];
			this.left_protect_sec = protoField.int32_value;
			protoField = this.m_field_list[9];
			this.no_viewer_set = (protoField.object_value as List<long>);
			protoField.object_value = null;
		}
	}
}
