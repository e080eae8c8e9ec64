using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: buy item or equip in stall
	/// </summary>
	public class Proto11400415: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int type; //个人摊位或者频道摊位
		public int amount;
		public int mount_type; //上架物品或者装备类型
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11400415"/> class.
		/// </summary>
		public Proto11400415()
		{
			// Three int fields in the order type, amount, mount_type. Indices 0 to 2 below must
			// keep that order.
			m_field_size = 3;
			init_fields();
			// Zeroes all three values and their wire fields, the same as for a recycled instance.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_type = m_field_list[0];
			field_type.field_type = ProtoField.FIELD_INT32;
			field_type.int32_value = 0;
			type = 0;
			ProtoField field_amount = m_field_list[1];
			field_amount.field_type = ProtoField.FIELD_INT32;
			field_amount.int32_value = 0;
			amount = 0;
			ProtoField field_mount_type = m_field_list[2];
			field_mount_type.field_type = ProtoField.FIELD_INT32;
			field_mount_type.int32_value = 0;
			mount_type = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400415>("Proto11400415", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The values are copied at send time, so set all three before calling Serialize.
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = amount;
			m_field_list[2].int32_value = mount_type;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so fields missing from the stream read as 0 rather than as the values of
			// a previous message.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			type = field_value.int32_value;
			field_value = m_field_list[1];
			amount = field_value.int32_value;
			field_value = m_field_list[2];
			mount_type = field_value.int32_value;
		}
	}
}
