/*
 * Carries three ints, an activity type, its state and an is_first value, in slots 0 to 2.
 * Serialize copies them into the slots before serialize_stream; Deserialize zeros all three, runs
 * unserialize_stream, and copies the slots back in the same order.
 */
using System;
namespace Proto
{
	public class Proto80400335:ProtoMessage,IDisposable,IObjectInPool
	{
		public int activity_type;
		public int activity_state;
		public int is_first;
		public Proto80400335()
		{
			// Three slots, indexed 0 to 2 by reset, Serialize and Deserialize; adding a value
			// means raising this and extending all three methods.
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.activity_type = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.activity_state = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.is_first = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400335>("Proto80400335", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.activity_type;
			this.m_field_list[1].int32_value = this.activity_state;
			this.m_field_list[2].int32_value = this.is_first;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.activity_type = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.activity_state = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.is_first = protoField.int32_value;
		}
	}
}
