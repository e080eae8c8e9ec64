/*
 * Carries an effect id and sort together with a pixel position, as four int slots numbered 0 to 3.
 * Serialize writes the public fields into the slots before serialize_stream. Deserialize zeros
 * them, lets unserialize_stream fill the slots, and copies them out in the same order. Dispose
 * hands the instance to the factory pool for later reuse.
 */
using System;
namespace Proto
{
	public class Proto80400106:ProtoMessage,IDisposable,IObjectInPool
	{
		public int effect_id;
		public int effect_sort;
		public int pixel_x;
		public int pixel_y;
		public Proto80400106()
		{
			// Four must equal the number of slots reset touches; a smaller list would put index 3
			// out of range.
			this.m_field_size = 4;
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
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.pixel_x = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.pixel_y = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400106>("Proto80400106", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.effect_id;
			this.m_field_list[1].int32_value = this.effect_sort;
			this.m_field_list[2].int32_value = this.pixel_x;
			this.m_field_list[3].int32_value = this.pixel_y;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.effect_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.effect_sort = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.pixel_x = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.pixel_y = protoField.int32_value;
		}
	}
}
