/*
 * Carries a 64-bit left_min and four 32-bit values (buy_time, buy_money, reward_id, show_icon) in
 * slots 0 to 4 of a pooled message. Serialize copies all five fields into their slots before
 * writing. Deserialize resets, reads the stream, then copies the slots back in the same order.
 */
using System;

namespace Proto
{
	public class Proto81401806 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 剩余时间
		public long left_min;
		// 购买次数
		public int buy_time;
		// VIP购买金额
		public int buy_money;
		// 奖励id
		public int reward_id;
		// 图标显示
		public int show_icon;

		public Proto81401806()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			// Slot 0 is the only INT64 slot, so left_min must travel through int64_value while the
			// other four use int32_value.
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			left_min = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			buy_time = 0;

			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			buy_money = 0;

			field = m_field_list[3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			reward_id = 0;

			field = m_field_list[4];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			show_icon = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401806", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			// Changing a field's position here without matching reset and Deserialize would pair
			// values with the wrong slots.
			m_field_list[0].int64_value = left_min;
			m_field_list[1].int32_value = buy_time;
			m_field_list[2].int32_value = buy_money;
			m_field_list[3].int32_value = reward_id;
			m_field_list[4].int32_value = show_icon;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first makes any slot the stream leaves unset read back as 0.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			left_min = field.int64_value;

			field = m_field_list[1];
			buy_time = field.int32_value;

			field = m_field_list[2];
			buy_money = field.int32_value;

			field = m_field_list[3];
			reward_id = field.int32_value;

			field = m_field_list[4];
			show_icon = field.int32_value;

		}
	}
}
