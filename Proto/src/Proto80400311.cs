/*
 * Carries a single 64-bit role_id in slot 0, which reset types as FIELD_INT64, so the value
 * travels through int64_value in both Serialize and Deserialize.
 */
using System;
namespace Proto
{
	public class Proto80400311:ProtoMessage,IDisposable,IObjectInPool
	{
		public long role_id;
		public Proto80400311()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.role_id = 0L;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400311>("Proto80400311", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.role_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first stops a recycled instance from reporting the previous role_id if the
			// stream leaves slot 0 unset.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.role_id = protoField.int64_value;
		}
	}
}
