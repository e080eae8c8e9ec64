/*
 * Holds six 32-bit values, each in its own slot from 0 to 5. Serialize copies the public fields
 * into the slots and calls serialize_stream. Deserialize zeros everything, calls
 * unserialize_stream, and copies the slots back out. Dispose returns the instance to the factory
 * pool, and only a later reset or Deserialize clears its values.
 */
using System;
namespace Proto
{
	public class Proto81401401:ProtoMessage,IDisposable,IObjectInPool
	{
		public int check_in;
		public int liveness_award;
		public int exp_restore;
		public int check_in_popup;
		public int show_check_in_point;
		public int level_award;
		public Proto81401401()
		{
			// Six matches slots 0 to 5; changing the field count means updating this, reset,
			// Serialize and Deserialize together.
			this.m_field_size = 6;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.check_in = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.liveness_award = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.exp_restore = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.check_in_popup = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.show_check_in_point = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.level_award = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401401>("Proto81401401", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot index each field uses here must match the one in Deserialize, or values
			// come back under the wrong field.
			this.m_field_list[0].int32_value = this.check_in;
			this.m_field_list[1].int32_value = this.liveness_award;
			this.m_field_list[2].int32_value = this.exp_restore;
			this.m_field_list[3].int32_value = this.check_in_popup;
			this.m_field_list[4].int32_value = this.show_check_in_point;
			this.m_field_list[5].int32_value = this.level_award;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset types each slot as FIELD_INT32 and zeros it before the stream is read.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.check_in = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.liveness_award = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.exp_restore = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.check_in_popup = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.show_check_in_point = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.level_award = protoField.int32_value;
		}
	}
}
