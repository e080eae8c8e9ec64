/*
 * Carries one 32-bit index in field slot 0 of a pooled message. The value is copied into the slot
 * before writing and out of it after reading.
 */
using System;

namespace Proto
{
	public class Proto10400827 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 副本波数
		public int index;

		public Proto10400827()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			index = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10400827", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = index;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Zeroes slot and field so a reused instance starts from 0.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			index = field.int32_value;

		}
	}
}
