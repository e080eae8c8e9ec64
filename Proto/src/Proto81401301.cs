/*
 * Holds an item count, a 64-bit left_time and two stage values in slots 0 to 3. Serialize copies
 * them into the slots before serialize_stream. Deserialize zeros all four, runs
 * unserialize_stream, and copies them back, reading slot 1 through int64_value and the rest
 * through int32_value.
 */
using System;
namespace Proto
{
	public class Proto81401301:ProtoMessage,IDisposable,IObjectInPool
	{
		public int item_count;
		public long left_time;
		public int pre_stage;
		public int stage;
		public Proto81401301()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_count = 0;
			protoField = this.m_field_list[1];
			// Slot 1 alone is typed 64-bit, so left_time must use int64_value in both directions.
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.left_time = 0L;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.pre_stage = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.stage = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401301>("Proto81401301", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_count;
			this.m_field_list[1].int64_value = this.left_time;
			this.m_field_list[2].int32_value = this.pre_stage;
			this.m_field_list[3].int32_value = this.stage;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first keeps values from a pooled instance's earlier message out of any
			// slot the stream does not set.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.item_count = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.left_time = protoField.int64_value;
			protoField = this.m_field_list[2];
			this.pre_stage = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.stage = protoField.int32_value;
		}
	}
}
