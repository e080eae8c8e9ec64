/*
 * Wraps a 64-bit role_id and a 32-bit remove_type in a pooled message whose public fields mirror
 * field slots 0 and 1, in that order. Serialize copies the fields into the slots and then writes.
 * Deserialize resets, reads the stream, then copies the slots back.
 */
using System;

namespace Proto
{
	public class Proto10100159 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 角色ID
		public long role_id;
		// 移除类型
		public int remove_type;

		public Proto10100159()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			role_id = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			remove_type = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100159", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = remove_type;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first means a slot the stream leaves untouched reads back as 0, not a
			// value left from the instance's earlier use.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;

			field = m_field_list[1];
			remove_type = field.int32_value;

		}
	}
}
