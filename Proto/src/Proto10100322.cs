/*
 * Carries one 32-bit status value in field slot 0 of a pooled message. Serialize copies it into
 * the slot before writing, and Deserialize copies it back after reading.
 */
using System;

namespace Proto
{
	public class Proto10100322 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 0表示離開隊伍, 1表示歸隊
		public int status;

		public Proto10100322()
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
			status = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100322", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = status;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Zeroes both slot and field first, so a reused instance starts from 0.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			status = field.int32_value;

		}
	}
}
