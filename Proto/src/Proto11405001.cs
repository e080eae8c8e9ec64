/*
 * Holds three int fields, cycle_id, enter_type and is_reset, in slots 0 to 2 in that order.
 * Serialize copies them into the slots and writes. Deserialize resets all three to 0, reads, and
 * copies the slots back. The slot order in both methods must match.
 */
using System;
namespace Proto
{
	public class Proto11405001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int cycle_id;
		public int enter_type;
		public int is_reset;

		public Proto11405001()
		{
			// Three slots; adding a field needs matching entries in reset, Serialize and
			// Deserialize.
			this.m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.cycle_id = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.enter_type = 0;
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.is_reset = 0;
		}

		public void Dispose()
		{
			// Returns this instance to the ProtoFactory pool under its type name.
			ProtoFactory.Instance().recycle_instance<Proto11405001>("Proto11405001", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.cycle_id;
			m_field_list[1].int32_value = this.enter_type;
			m_field_list[2].int32_value = this.is_reset;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a slot the stream leaves untouched reads back as 0.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.cycle_id = field.int32_value;
			field = m_field_list[1];
			this.enter_type = field.int32_value;
			field = m_field_list[2];
			this.is_reset = field.int32_value;
		}

	}

}
