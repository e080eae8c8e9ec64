/*
 * Client request holding two int32 values in slots 0 and 1. Each value lives both in a public
 * field and in its slot; Serialize copies the fields into the slots, and Deserialize resets and
 * then copies the decoded slots back out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Client request: tier index and claim type, both int32.
	/// </summary>
	public class Proto11401811 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 档位
		public int index;
		// 领取类型
		public int type;

		public Proto11401811()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			index = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			type = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401811", this);
		}
		/// <summary>
		/// The fields are copied into the slots just before writing, so any change to index or type
		/// made before this call is what gets sent.
		/// </summary>
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = index;
			m_field_list[1].int32_value = type;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Reset first so reused instances start at zero.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			index = field.int32_value;

			field = m_field_list[1];
			type = field.int32_value;

		}
	}
}
