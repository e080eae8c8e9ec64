using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: unpost illustration
	/// </summary>
	public class Proto11404005: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_id; //图鉴ID
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11404005"/> class.
		/// </summary>
		public Proto11404005()
		{
			// Set before init_fields, which sizes m_field_list from this count.
			m_field_size = 1;
			init_fields();
			// Starts a new instance zeroed, the same as a recycled one.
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
			ProtoFactory.Instance().recycle_instance<Proto11404005>("Proto11404005", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// illus_id is copied into the wire field only at send time, so set it before calling
			// Serialize.
			m_field_list[0].int32_value = illus_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// The reset clears any illus_id left from this pooled instance's previous use.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			illus_id = field_value.int32_value;
		}
	}
}
