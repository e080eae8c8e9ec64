/*
 * Wraps a single int, index, held in slot 0: Serialize copies it into the slot before
 * serialize_stream, and Deserialize zeros it, runs unserialize_stream and reads the slot back.
 */
using System;
namespace Proto
{
	public class Proto11400113:ProtoMessage,IDisposable,IObjectInPool
	{
		public int index;
		public Proto11400113()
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
			this.index = 0;
		}
		public void Dispose()
		{
			// Dispose does not reset, so index keeps its value until the next reset or
			// Deserialize.
			ProtoFactory.Instance().recycle_instance<Proto11400113>("Proto11400113", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.index = protoField.int32_value;
		}
	}
}
