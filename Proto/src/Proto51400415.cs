using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: delete off_shelf item or off shelf equip
	/// </summary>
	public class Proto51400415: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int type; //地摊类型
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51400415"/> class.
		/// </summary>
		public Proto51400415()
		{
			// The field list is sized from this count, so it is set before init_fields.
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
			ProtoField field_type = m_field_list[0];
			field_type.field_type = ProtoField.FIELD_INT32;
			field_type.int32_value = 0;
			type = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400415>("Proto51400415", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// The value is copied only here, so set type before calling Serialize.
			m_field_list[0].int32_value = type;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so a reused instance does not keep the previous type.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			type = field_value.int32_value;
		}
	}
}
