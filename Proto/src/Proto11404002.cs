using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: get class illustration group
	/// </summary>
	public class Proto11404002: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_class_id; //种族图鉴ID
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11404002"/> class.
		/// </summary>
		public Proto11404002()
		{
			// init_fields sizes m_field_list from m_field_size, so the size must be set first and
			// kept equal to the highest index used plus one.
			m_field_size = 1;
			init_fields();
			// Zeroes both the wire field and illus_class_id, matching the state of a recycled
			// instance.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_illus_class_id = m_field_list[0];
			field_illus_class_id.field_type = ProtoField.FIELD_INT32;
			field_illus_class_id.int32_value = 0;
			illus_class_id = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404002>("Proto11404002", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The wire field is only refreshed here, so illus_class_id must be set before
			// Serialize is called.
			m_field_list[0].int32_value = illus_class_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset before reading so a pooled instance cannot leak the previous class id when the
			// stream leaves the field untouched.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			illus_class_id = field_value.int32_value;
		}
	}
}
