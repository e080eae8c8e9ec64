/*
 * Has the same three-slot layout as Proto50100158: a 64-bit role_id in slot 0 and two 32-bit
 * relation values in slots 1 and 2. Serialize copies fields into the slots before writing, and
 * Deserialize copies them back after resetting and reading.
 */
using System;

namespace Proto
{
	public class Proto50100159 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 角色id
		public long role_id;
		// 角色关系
		public int src_friend_type;
		// 角色关系
		public int des_friend_type;

		public Proto50100159()
		{
			// The index of each slot fixes where its value goes, so the order here must match
			// Serialize and Deserialize.
			m_field_size = 3;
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
			src_friend_type = 0;

			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			des_friend_type = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100159", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = src_friend_type;
			m_field_list[2].int32_value = des_friend_type;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Clears every slot and field so stale values from a pooled reuse cannot leak through.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;

			field = m_field_list[1];
			src_friend_type = field.int32_value;

			field = m_field_list[2];
			des_friend_type = field.int32_value;

		}
	}
}
