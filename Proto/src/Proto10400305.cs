/*
 * Carries four 32-bit integers, held in slots 0 to 3 of the field list inherited from
 * ProtoMessage. Serialize copies the public fields into those slots and then calls
 * serialize_stream. Deserialize zeros everything, lets unserialize_stream fill the slots, and
 * copies them back out. Dispose returns the instance to the factory pool for reuse.
 */
using System;
namespace Proto
{
	public class Proto10400305:ProtoMessage,IDisposable,IObjectInPool
	{
		public int index;
		public int scene_id;
		public int coord_x;
		public int coord_y;
		public Proto10400305()
		{
			// Set before init_fields and reset; reset then indexes slots 0 through 3, so the list
			// must hold at least four entries by then.
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.index = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.scene_id = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.coord_x = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.coord_y = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400305>("Proto10400305", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.m_field_list[1].int32_value = this.scene_id;
			this.m_field_list[2].int32_value = this.coord_x;
			this.m_field_list[3].int32_value = this.coord_y;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means that on a reused pooled instance, any slot unserialize_stream
			// does not set reads back as zero rather than as an earlier value.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.index = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.scene_id = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.coord_x = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.coord_y = protoField.int32_value;
		}
	}
}
