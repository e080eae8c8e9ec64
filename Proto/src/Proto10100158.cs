/*
 * Wraps one 64-bit role_id in a pooled message. Serialize copies it into field slot 0 before
 * serialize_stream. Deserialize zeroes the slot, runs unserialize_stream, then copies slot 0 back.
 */
using System;

namespace Proto
{
	public class Proto10100158 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 角色ID
		public long role_id;

		public Proto10100158()
		{
			m_field_size = 1;
			// reset indexes m_field_list, so the slot count is set and init_fields runs before it.
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			role_id = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100158", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;

		}
	}
}
