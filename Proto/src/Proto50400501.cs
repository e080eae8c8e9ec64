/*
 * Carries a scene_id with a pixel_x, pixel_y position as three int slots. Values flow from the
 * public fields into slots 0 to 2 on Serialize, and back out after unserialize_stream on
 * Deserialize. Dispose hands the instance back to the factory pool under a key string equal to the
 * class name.
 */
using System;
namespace Proto
{
	public class Proto50400501:ProtoMessage,IDisposable,IObjectInPool
	{
		public int scene_id;
		public int pixel_x;
		public int pixel_y;
		public Proto50400501()
		{
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.scene_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.pixel_x = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.pixel_y = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400501>("Proto50400501", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			this.m_field_list[1].int32_value = this.pixel_x;
			this.m_field_list[2].int32_value = this.pixel_y;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting before reading keeps a reused pooled instance from reporting the
			// coordinates of an earlier message in any slot the stream leaves unset.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.scene_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.pixel_x = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.pixel_y = protoField.int32_value;
		}
	}
}
