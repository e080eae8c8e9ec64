/*
 * Holds two int fields, status and exp_num, in slots 0 and 1 of a poolable message. Serialize
 * copies both into their slots before the base writer runs. Deserialize zeroes them, lets the base
 * reader fill the slots, then copies them back.
 */
using System;
namespace Proto
{
	public class Proto51401481 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int status;
		public int exp_num;

		public Proto51401481()
		{
			this.m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.status = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.exp_num = 0;
		}

		public void Dispose()
		{
			// Returns this instance to the ProtoFactory pool instead of releasing it.
			ProtoFactory.Instance().recycle_instance<Proto51401481>("Proto51401481", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.status;
			m_field_list[1].int32_value = this.exp_num;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.status = field.int32_value;
			field = m_field_list[1];
			this.exp_num = field.int32_value;
		}

	}

}
