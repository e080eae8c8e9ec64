using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoSTZg to ProtoCM
	/// – information: return illustration popup info
	/// </summary>
	public class Proto51404005: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int illus_id; //图鉴ID
		/// <summary>
		/// Created by the factory at construction. reset reuses it while it is not null.
		/// </summary>
		public Illustrations illus_info = ProtoFactory.Instance().create_instance("Illustrations") as Illustrations; //图鉴完整信息
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto51404005"/> class.
		/// </summary>
		public Proto51404005()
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
			// Replaced by a factory instance only if an earlier Deserialize left illus_info null.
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
			ProtoFactory.Instance().recycle_instance<Proto51404005>("Proto51404005", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = illus_id;
			// Must be rebound before writing because Deserialize nulls this field value.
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
			// The placeholder from reset is recycled before the decoded object takes its place.
			// illus_info becomes null if the decoded value is not an Illustrations.
			if (illus_info != null) {
				illus_info.Dispose();
			}
			illus_info = field_value.object_value as Illustrations;
			// Dropping the reference stops a later reset from touching an object the caller holds.
			field_value.object_value = null;
		}
	}
}
