/*
 * Holds five int values, a map index and count, a state and an x,y coordinate, each in its own
 * slot 0 to 4 of the inherited field list. Serialize and Deserialize use the same index for each
 * field. Adding a field therefore means extending m_field_size, reset and both methods together.
 * Reset zeros slots and fields alike before every read.
 */
using System;
namespace Proto
{
	public class Proto51400113:ProtoMessage,IDisposable,IObjectInPool
	{
		public int map_index;
		public int map_count;
		public int state;
		public int coord_x;
		public int coord_y;
		public Proto51400113()
		{
			// Five matches the slots 0 to 4 that reset, Serialize and Deserialize index.
			this.m_field_size = 5;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.map_index = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.map_count = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.state = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.coord_x = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.coord_y = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400113>("Proto51400113", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Values are copied in just before serialize_stream, so whatever the public fields
			// hold at call time is what gets written.
			this.m_field_list[0].int32_value = this.map_index;
			this.m_field_list[1].int32_value = this.map_count;
			this.m_field_list[2].int32_value = this.state;
			this.m_field_list[3].int32_value = this.coord_x;
			this.m_field_list[4].int32_value = this.coord_y;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.map_index = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.map_count = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.state = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.coord_x = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.coord_y = protoField.int32_value;
		}
	}
}
