/*
 * Carries one int, fighting_state, in slot 0: Serialize copies it in before serialize_stream, and
 * Deserialize zeros it, runs unserialize_stream and copies it back.
 */
using System;
namespace Proto
{
	public class Proto80400334:ProtoMessage,IDisposable,IObjectInPool
	{
		public int fighting_state;
		public Proto80400334()
		{
			// One slot, matching the single index used by reset and by the two stream methods.
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.fighting_state = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400334>("Proto80400334", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.fighting_state;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.fighting_state = protoField.int32_value;
		}
	}
}
