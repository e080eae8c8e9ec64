using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: use skill
	/// </summary>
	public class Proto11403104: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int skill_id; //技能ID
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11403104"/> class.
		/// </summary>
		public Proto11403104()
		{
			// m_field_size must match the number of fields used below, since init_fields builds
			// m_field_list from it; it is set before init_fields for that reason.
			m_field_size = 1;
			init_fields();
			// reset gives a new instance the same zeroed state that a recycled one gets, so both
			// start alike.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_skill_id = m_field_list[0];
			field_skill_id.field_type = ProtoField.FIELD_INT32;
			field_skill_id.int32_value = 0;
			skill_id = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11403104>("Proto11403104", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The public field is copied into the wire field just before writing, so changes made
			// after construction are sent.
			m_field_list[0].int32_value = skill_id;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a reused pooled instance never keeps values from the message
			// it last read.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			skill_id = field_value.int32_value;
		}
	}
}
