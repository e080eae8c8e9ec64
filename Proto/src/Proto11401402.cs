/*
 * Holds two ints, award_index and month_day, in slots 0 and 1. Serialize writes them into the
 * slots before serialize_stream, and Deserialize zeros both, runs unserialize_stream and copies
 * the slots back.
 */
using System;
namespace Proto
{
	public class Proto11401402:ProtoMessage,IDisposable,IObjectInPool
	{
		public int award_index;
		public int month_day;
		public Proto11401402()
		{
			// Set before init_fields and reset; a size of 2 covers the two slots that reset,
			// Serialize and Deserialize index.
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.award_index = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.month_day = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401402>("Proto11401402", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.award_index;
			this.m_field_list[1].int32_value = this.month_day;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.award_index = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.month_day = protoField.int32_value;
		}
	}
}
