using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: star illustration
	/// </summary>
	public class Proto11404006: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_id; //图鉴ID
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11404006"/> class.
		/// </summary>
		public Proto11404006()
		{
			// Must precede init_fields, because the field list is built from this count.
			m_field_size = 1;
			init_fields();
			// Zeroes both the public field and the wire field, the same as for a recycled
			// instance.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_illus_id = m_field_list[0];
			field_illus_id.field_type = ProtoField.FIELD_INT32;
			field_illus_id.int32_value = 0;
			illus_id = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11404006>("Proto11404006", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The value is taken at send time, so illus_id must be assigned before serializing.
			m_field_list[0].int32_value = illus_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset before reading so old data from the pool cannot survive into this message.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			illus_id = field_value.int32_value;
		}
	}
}
