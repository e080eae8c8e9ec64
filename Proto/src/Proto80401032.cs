/*
 * Carries one 32-bit notify_id in field slot 0 of a pooled message. The value is copied into the
 * slot before writing and out of it after reading.
 */
using System;

namespace Proto
{
	public class Proto80401032 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 开始
		public int notify_id;

		public Proto80401032()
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
			notify_id = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80401032", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = notify_id;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Zeroes slot and field so a reused instance starts from 0.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			notify_id = field.int32_value;

		}
	}
}
