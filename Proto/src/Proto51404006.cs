using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return the success message
	/// </summary>
	public class Proto51404006: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_id; //图鉴ID
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51404006"/> class.
		/// </summary>
		public Proto51404006()
		{
			// init_fields sizes the field list from this count, so it is set first.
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
			ProtoFactory.Instance().recycle_instance<Proto51404006>("Proto51404006", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// illus_id is copied at send time only, so assign it before calling Serialize.
			m_field_list[0].int32_value = illus_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so a pooled instance never carries over the previous illus_id.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			illus_id = field_value.int32_value;
		}
	}
}
