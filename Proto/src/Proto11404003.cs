using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: get illustration group infomation
	/// </summary>
	public class Proto11404003: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_group_id;
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11404003"/> class.
		/// </summary>
		public Proto11404003()
		{
			// m_field_size has to be set before init_fields, which builds the field list from it.
			// The size must cover index 0, which is used below.
			m_field_size = 1;
			init_fields();
			// Zeroes illus_group_id and its wire field, the same as a recycled instance gets.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_illus_group_id = m_field_list[0];
			field_illus_group_id.field_type = ProtoField.FIELD_INT32;
			field_illus_group_id.int32_value = 0;
			illus_group_id = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404003>("Proto11404003", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// illus_group_id is copied at send time, so assign it before calling Serialize.
			m_field_list[0].int32_value = illus_group_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first keeps a reused instance from reporting the last group id if the
			// stream carries no value for it.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			illus_group_id = field_value.int32_value;
		}
	}
}
