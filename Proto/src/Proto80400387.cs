/*
 * Carries two names and two 32-bit counts, need_num and now_num, in slots 0 to 3 of a pooled
 * message. Serialize copies the fields into their slots and writes. Deserialize resets, reads,
 * then copies each slot back in the same order.
 */
using System;

namespace Proto
{
	public class Proto80400387 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 发起人名字
		public string leader_name = "";
		// 被弹劾者名字
		public string impeach_name = "";
		// 需要数量
		public int need_num;
		// 当前数量
		public int now_num;

		public Proto80400387()
		{
			// Slots 0 and 1 are STRING and slots 2 and 3 are INT32, in declaration order.
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_STRING;
			// Strings reset to empty, not null, in both the slot and the field.
			field.string_value = "";
			leader_name = "";

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_STRING;
			field.string_value = "";
			impeach_name = "";

			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			need_num = 0;

			field = m_field_list[3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			now_num = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400387", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].string_value = leader_name;
			m_field_list[1].string_value = impeach_name;
			m_field_list[2].int32_value = need_num;
			m_field_list[3].int32_value = now_num;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Clearing first keeps values from a pooled reuse from surviving a read that leaves a
			// slot unset.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			leader_name = field.string_value;

			field = m_field_list[1];
			impeach_name = field.string_value;

			field = m_field_list[2];
			need_num = field.int32_value;

			field = m_field_list[3];
			now_num = field.int32_value;

		}
	}
}
