/*
 * Holds an effect id and sort as two ints in slots 0 and 1, moving them between the public fields
 * and the slots around serialize_stream and unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto80400107:ProtoMessage,IDisposable,IObjectInPool
	{
		public int effect_id;
		public int effect_sort;
		public Proto80400107()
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
			this.effect_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.effect_sort = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400107>("Proto80400107", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.effect_id;
			this.m_field_list[1].int32_value = this.effect_sort;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing both fields and slots first means a recycled instance never shows the effect
			// of its previous message for a slot the stream leaves unset.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.effect_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.effect_sort = protoField.int32_value;
		}
	}
}
