/*
 * Carries two 32-bit values, index and status, in slots 0 and 1 of a pooled message. Serialize
 * copies the fields into the slots before writing, and Deserialize resets, reads, then copies the
 * slots back in the same order.
 */
using System;

namespace Proto
{
	public class Proto51401811 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 档位
		public int index;
		// 状态 0领取成功 1 钱不够 2重置成功
		public int status;

		public Proto51401811()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			index = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			status = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401811", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = index;
			m_field_list[1].int32_value = status;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first makes any slot the stream leaves unset read back as 0.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			index = field.int32_value;

			field = m_field_list[1];
			status = field.int32_value;

		}
	}
}
