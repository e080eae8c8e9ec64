/*
 * Holds two ints, status and check_in_point, in slots 0 and 1. Serialize copies both into the
 * slots and calls serialize_stream; Deserialize zeros both, calls unserialize_stream, and reads
 * the slots back into the fields.
 */
using System;
namespace Proto
{
	public class Proto51401402:ProtoMessage,IDisposable,IObjectInPool
	{
		public int status;
		public int check_in_point;
		public Proto51401402()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.status = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.check_in_point = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401402>("Proto51401402", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.status;
			this.m_field_list[1].int32_value = this.check_in_point;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Without this reset, a slot the stream leaves untouched would keep the value from the
			// instance's last use.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.status = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.check_in_point = protoField.int32_value;
		}
	}
}
