/*
 * Holds three int fields, answer_id, right_num and score_num, in slots 0 to 2. Serialize copies
 * them into their slots before the base writer runs. Deserialize zeroes them, runs the base
 * reader, then copies the slots back in the same order.
 */
using System;
namespace Proto
{
	public class Proto80405013 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int answer_id;
		public int right_num;
		public int score_num;

		public Proto80405013()
		{
			// Three slots; the indices used below must stay under this count.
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
			this.answer_id = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.right_num = 0;
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.score_num = 0;
		}

		public void Dispose()
		{
			// Returns this instance to the ProtoFactory pool under its type name.
			ProtoFactory.Instance().recycle_instance<Proto80405013>("Proto80405013", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.answer_id;
			m_field_list[1].int32_value = this.right_num;
			m_field_list[2].int32_value = this.score_num;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means a slot the stream leaves untouched reads back as 0.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.answer_id = field.int32_value;
			field = m_field_list[1];
			this.right_num = field.int32_value;
			field = m_field_list[2];
			this.score_num = field.int32_value;
		}

	}

}
