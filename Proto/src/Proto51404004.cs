using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return illustration complete info
	/// </summary>
	public class Proto51404004: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_id; //图鉴ID
		/// <summary>
		/// Allocated by the factory at construction and reset in place afterwards, not replaced.
		/// </summary>
		public Illustrations illus_info = ProtoFactory.Instance().create_instance("Illustrations") as Illustrations; //图鉴完整信息
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51404004"/> class.
		/// </summary>
		public Proto51404004()
		{
			m_field_size = 2;
			init_fields();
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
			ProtoField field_illus_info = m_field_list[1];
			field_illus_info.field_type = ProtoField.FIELD_STRUCT;
			field_illus_info.field_type_name = "Illustrations";
			// A new object is made only when a previous Deserialize left illus_info null.
			if (illus_info != null) {
				illus_info.reset();
			}else {
				illus_info = ProtoFactory.Instance().create_instance("Illustrations") as Illustrations;
			}
			field_illus_info.object_value = illus_info;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51404004>("Proto51404004", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = illus_id;
			// Rebound each time because Deserialize clears the field's reference.
			m_field_list[1].object_value = illus_info;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			illus_id = field_value.int32_value;
			field_value = m_field_list[1];
			// The object made by reset goes back to the pool before the decoded one is taken.
			// illus_info is null if the decoded value is not an Illustrations.
			if (illus_info != null) {
				illus_info.Dispose();
			}
			illus_info = field_value.object_value as Illustrations;
			// Detached so the next reset works on illus_info and not on the object the caller now
			// owns.
			field_value.object_value = null;
		}
	}
}
