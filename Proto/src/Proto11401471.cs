using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: get check in award
	/// </summary>
	public class Proto11401471: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int check_total_index; //累计签到领取礼包类型
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11401471"/> class.
		/// </summary>
		public Proto11401471()
		{
			// Must be set before init_fields, which builds m_field_list from it.
			m_field_size = 1;
			init_fields();
			// Gives a new instance the zeroed state that a recycled instance also gets.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_check_total_index = m_field_list[0];
			field_check_total_index.field_type = ProtoField.FIELD_INT32;
			field_check_total_index.int32_value = 0;
			check_total_index = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401471>("Proto11401471", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// check_total_index is sent as it stands at this call, so assign it beforehand.
			m_field_list[0].int32_value = check_total_index;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means a value absent from the stream reads as 0, not as the last
			// message's value.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			check_total_index = field_value.int32_value;
		}
	}
}
