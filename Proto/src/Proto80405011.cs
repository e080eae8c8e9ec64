/*
 * Holds five fields in a poolable message: an int topic_id, three strings topic_desc, a_answer and
 * b_answer, and an int cur_stage, in slots 0 to 4. Serialize copies each field into its slot
 * before the base writer runs. Deserialize clears them, runs the base reader, then copies the
 * slots back in the same order.
 */
using System;
namespace Proto
{
	public class Proto80405011 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int topic_id;
		public string topic_desc = "";
		public string a_answer = "";
		public string b_answer = "";
		public int cur_stage;

		public Proto80405011()
		{
			// Five slots, matching the indices 0 to 4 used below.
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
			this.topic_id = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_STRING;
			// Strings reset to empty rather than null, matching the field initialisers.
			_item.string_value = "";
			this.topic_desc = "";
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_STRING;
			_item.string_value = "";
			this.a_answer = "";
			_item = m_field_list[3];
			_item.field_type = ProtoField.FIELD_STRING;
			_item.string_value = "";
			this.b_answer = "";
			_item = m_field_list[4];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.cur_stage = 0;
		}

		public void Dispose()
		{
			// Returns this instance to the ProtoFactory pool under its type name.
			ProtoFactory.Instance().recycle_instance<Proto80405011>("Proto80405011", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.topic_id;
			m_field_list[1].string_value = this.topic_desc;
			m_field_list[2].string_value = this.a_answer;
			m_field_list[3].string_value = this.b_answer;
			m_field_list[4].int32_value = this.cur_stage;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a slot the stream leaves untouched reads back as 0 or an empty
			// string.
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.topic_id = field.int32_value;
			field = m_field_list[1];
			this.topic_desc = field.string_value;
			field = m_field_list[2];
			this.a_answer = field.string_value;
			field = m_field_list[3];
			this.b_answer = field.string_value;
			field = m_field_list[4];
			this.cur_stage = field.int32_value;
		}

	}

}
