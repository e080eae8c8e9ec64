using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return check in info
	/// </summary>
	public class Proto51401416: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int status; //状态
		public int check_in_point; //积分
		public int charge_money; //充值金额
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51401416"/> class.
		/// </summary>
		public Proto51401416()
		{
			// Three int fields in the order status, check_in_point, charge_money. Indices 0 to 2
			// below rely on that order.
			m_field_size = 3;
			init_fields();
			// Zeroes all three values and their wire fields, matching a recycled instance.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_status = m_field_list[0];
			field_status.field_type = ProtoField.FIELD_INT32;
			field_status.int32_value = 0;
			status = 0;
			ProtoField field_check_in_point = m_field_list[1];
			field_check_in_point.field_type = ProtoField.FIELD_INT32;
			field_check_in_point.int32_value = 0;
			check_in_point = 0;
			ProtoField field_charge_money = m_field_list[2];
			field_charge_money.field_type = ProtoField.FIELD_INT32;
			field_charge_money.int32_value = 0;
			charge_money = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401416>("Proto51401416", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The values are copied at send time, so assign them before calling Serialize.
			m_field_list[0].int32_value = status;
			m_field_list[1].int32_value = check_in_point;
			m_field_list[2].int32_value = charge_money;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset before reading so fields the stream leaves unset come out as 0 instead of the
			// previous message's values.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			status = field_value.int32_value;
			field_value = m_field_list[1];
			check_in_point = field_value.int32_value;
			field_value = m_field_list[2];
			charge_money = field_value.int32_value;
		}
	}
}
