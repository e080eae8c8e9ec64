using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: update package grid
	/// </summary>
	public class Proto51400624: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int pkg_index; //pkg索引
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51400624"/> class.
		/// </summary>
		public Proto51400624()
		{
			// init_fields builds the field list from this count, so it is set first.
			m_field_size = 1;
			init_fields();
			// Gives a new instance the same zeroed state as a recycled one.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_pkg_index = m_field_list[0];
			field_pkg_index.field_type = ProtoField.FIELD_INT32;
			field_pkg_index.int32_value = 0;
			pkg_index = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400624>("Proto51400624", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// pkg_index is copied only at send time, so set it before calling Serialize.
			m_field_list[0].int32_value = pkg_index;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so an absent value reads as 0, not as a stale index.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			pkg_index = field_value.int32_value;
		}
	}
}
