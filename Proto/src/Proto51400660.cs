/*
 * Holds five int fields (level_num, exp_num, status, exp_limit, exp_sum) in slots 0 to 4, in that
 * order. The constructor sizes the slot list, and reset zeroes each slot together with its field.
 * Serialize copies the fields into the slots before writing, and Deserialize reverses that after
 * reading.
 */
using System;
namespace Proto
{
	public class Proto51400660 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int level_num;
		public int exp_num;
		public int status;
		public int exp_limit;
		public int exp_sum;

		public Proto51400660()
		{
			// Five slots, matching the indices 0 to 4 used by reset, Serialize and Deserialize.
			this.m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.level_num = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.exp_num = 0;
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.status = 0;
			_item = m_field_list[3];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.exp_limit = 0;
			_item = m_field_list[4];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.exp_sum = 0;
		}

		public void Dispose()
		{
			// Returns this instance to the ProtoFactory pool under its type name.
			ProtoFactory.Instance().recycle_instance<Proto51400660>("Proto51400660", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.level_num;
			m_field_list[1].int32_value = this.exp_num;
			m_field_list[2].int32_value = this.status;
			m_field_list[3].int32_value = this.exp_limit;
			m_field_list[4].int32_value = this.exp_sum;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means any slot the stream does not set reads back as 0 rather than
			// as a stale value.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.level_num = field.int32_value;
			field = m_field_list[1];
			this.exp_num = field.int32_value;
			field = m_field_list[2];
			this.status = field.int32_value;
			field = m_field_list[3];
			this.exp_limit = field.int32_value;
			field = m_field_list[4];
			this.exp_sum = field.int32_value;
		}

	}

}
