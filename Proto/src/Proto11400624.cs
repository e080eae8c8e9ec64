using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: remove item to tmp_pkg
	/// </summary>
	public class Proto11400624: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int pkg_index; //pkg索引
		public int type; //pkg类型
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto11400624"/> class.
		/// </summary>
		public Proto11400624()
		{
			// Field order is pkg_index then type. The indices below depend on that order.
			m_field_size = 2;
			init_fields();
			// Starts a new instance with both values zeroed, the same as a recycled one.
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
			ProtoField field_type = m_field_list[1];
			field_type.field_type = ProtoField.FIELD_INT32;
			field_type.int32_value = 0;
			type = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400624>("Proto11400624", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Both values are copied at send time, so set them before calling Serialize.
			m_field_list[0].int32_value = pkg_index;
			m_field_list[1].int32_value = type;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so a reused instance does not keep the previous index or type.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			pkg_index = field_value.int32_value;
			field_value = m_field_list[1];
			type = field_value.int32_value;
		}
	}
}
