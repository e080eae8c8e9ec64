/*
 * Holds four int fields, received_mark, offline_sum, exp_num and longest_time, in slots 0 to 3.
 * Serialize copies the fields into their slots and calls the base writer. Deserialize zeroes
 * everything, lets the base reader fill the slots, then copies them back in the same order.
 */
using System;
namespace Proto
{
	public class Proto51401480 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int received_mark;
		public int offline_sum;
		public int exp_num;
		public int longest_time;

		public Proto51401480()
		{
			// Four slots; each index used below must stay under this count.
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
			this.received_mark = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.offline_sum = 0;
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.exp_num = 0;
			_item = m_field_list[3];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.longest_time = 0;
		}

		public void Dispose()
		{
			// Hands this instance back to the ProtoFactory pool under its type name.
			ProtoFactory.Instance().recycle_instance<Proto51401480>("Proto51401480", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.received_mark;
			m_field_list[1].int32_value = this.offline_sum;
			m_field_list[2].int32_value = this.exp_num;
			m_field_list[3].int32_value = this.longest_time;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means a slot the stream leaves untouched reads back as 0.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.received_mark = field.int32_value;
			field = m_field_list[1];
			this.offline_sum = field.int32_value;
			field = m_field_list[2];
			this.exp_num = field.int32_value;
			field = m_field_list[3];
			this.longest_time = field.int32_value;
		}

	}

}
