/*
 * Carries a flag, a name string and three 32-bit values (stage, score, reward_id) in slots 0 to 4
 * of a pooled message. Serialize copies all five fields into their slots and then writes.
 * Deserialize resets, reads, then copies each slot back in the same order.
 */
using System;

namespace Proto
{
	public class Proto80100505 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 0成功，1已超时
		public int flag;
		// 角色名字
		public string name = "";
		// 角色关卡
		public int stage;
		// 本次增加的分
		public int score;
		// 奖励ID
		public int reward_id;

		public Proto80100505()
		{
			// Slots 0, 2, 3 and 4 are INT32 and slot 1 is STRING. This is the order in which reset
			// types them and Serialize and Deserialize copy them.
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			flag = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_STRING;
			// Both slot and field get the empty string, so neither reads as null after reset.
			field.string_value = "";
			name = "";

			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			stage = 0;

			field = m_field_list[3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			score = 0;

			field = m_field_list[4];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			reward_id = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100505", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = flag;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = stage;
			m_field_list[3].int32_value = score;
			m_field_list[4].int32_value = reward_id;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first means a slot the stream leaves unset reads back as 0 or empty.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			flag = field.int32_value;

			field = m_field_list[1];
			name = field.string_value;

			field = m_field_list[2];
			stage = field.int32_value;

			field = m_field_list[3];
			score = field.int32_value;

			field = m_field_list[4];
			reward_id = field.int32_value;

		}
	}
}
