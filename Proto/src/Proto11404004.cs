using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: post illustration
	/// </summary>
	public class Proto11404004: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_id; //图鉴ID
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11404004"/> class.
		/// </summary>
		public Proto11404004()
		{
			// The field count is set before init_fields because the field list is sized from it.
			m_field_size = 1;
			init_fields();
			// Puts a new instance in the same zeroed state as one taken back from the pool.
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
			ProtoFactory.Instance().recycle_instance<Proto11404004>("Proto11404004", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Only this line moves illus_id into the wire field, so set illus_id before
			// serializing.
			m_field_list[0].int32_value = illus_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so a pooled instance cannot keep the previous illus_id when the stream
			// gives none.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			illus_id = field_value.int32_value;
		}
	}
}
