using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return check in info
	/// </summary>
	public class Proto51401415: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int status; //状态
		public int check_in_point; //积分
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51401415"/> class.
		/// </summary>
		public Proto51401415()
		{
			// Two fields: status at index 0 and check_in_point at index 1.
			m_field_size = 2;
			init_fields();
			// Zeroes both values and both wire fields, matching the state of a recycled instance.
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
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401415>("Proto51401415", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Both values are copied at send time, so set them before calling Serialize.
			m_field_list[0].int32_value = status;
			m_field_list[1].int32_value = check_in_point;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so a pooled instance cannot report the previous status or points when
			// the stream leaves them unset.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			status = field_value.int32_value;
			field_value = m_field_list[1];
			check_in_point = field_value.int32_value;
		}
	}
}
