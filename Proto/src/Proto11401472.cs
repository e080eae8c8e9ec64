using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: get check in award
	/// </summary>
	public class Proto11401472: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int award_index; //类型
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11401472"/> class.
		/// </summary>
		public Proto11401472()
		{
			// The count is set before init_fields because the field list is sized from it.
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
			ProtoField field_award_index = m_field_list[0];
			field_award_index.field_type = ProtoField.FIELD_INT32;
			field_award_index.int32_value = 0;
			award_index = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401472>("Proto11401472", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// award_index is copied only at send time, so set it before calling Serialize.
			m_field_list[0].int32_value = award_index;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so a stale award_index from the pool cannot survive into this message.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			award_index = field_value.int32_value;
		}
	}
}
