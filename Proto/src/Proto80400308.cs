/*
 * Carries one int, quit_type, in slot 0; it is copied into the slot before serialize_stream and
 * read back after reset and unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto80400308:ProtoMessage,IDisposable,IObjectInPool
	{
		public int quit_type;
		public Proto80400308()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.quit_type = 0;
		}
		public void Dispose()
		{
			// Returns the instance to the factory pool under its class-name key; quit_type keeps
			// its value until the next reset.
			ProtoFactory.Instance().recycle_instance<Proto80400308>("Proto80400308", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.quit_type;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.quit_type = protoField.int32_value;
		}
	}
}
