/*
 * Carries an int award_id in slot 0 of a poolable one-field message. Serialize copies it into the
 * slot before writing. Deserialize zeroes it, reads, then copies the slot back.
 */
using System;
namespace Proto
{
	public class Proto81405001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int award_id;

		public Proto81405001()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.award_id = 0;
		}

		public void Dispose()
		{
			// Returns this instance to the ProtoFactory pool under its type name.
			ProtoFactory.Instance().recycle_instance<Proto81405001>("Proto81405001", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.award_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.award_id = field.int32_value;
		}

	}

}
