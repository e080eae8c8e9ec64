/*
 * Holds four int fields, chest_sum, activity_id, enter_type and cycle_id, in slots 0 to 3.
 * Serialize copies the fields into their slots before the base writer runs. Deserialize zeroes
 * them, runs the base reader, then copies the slots back in the same order.
 */
using System;
namespace Proto
{
	public class Proto51405001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int chest_sum;
		public int activity_id;
		public int enter_type;
		public int cycle_id;

		public Proto51405001()
		{
			// Set before init_fields and reset, because both work on this many slots.
			this.m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.chest_sum = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.activity_id = 0;
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.enter_type = 0;
			_item = m_field_list[3];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.cycle_id = 0;
		}

		public void Dispose()
		{
			// Recycles this instance into the ProtoFactory pool under its type name.
			ProtoFactory.Instance().recycle_instance<Proto51405001>("Proto51405001", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.chest_sum;
			m_field_list[1].int32_value = this.activity_id;
			m_field_list[2].int32_value = this.enter_type;
			m_field_list[3].int32_value = this.cycle_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means any slot the stream leaves untouched reads back as 0.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.chest_sum = field.int32_value;
			field = m_field_list[1];
			this.activity_id = field.int32_value;
			field = m_field_list[2];
			this.enter_type = field.int32_value;
			field = m_field_list[3];
			this.cycle_id = field.int32_value;
		}

	}

}
