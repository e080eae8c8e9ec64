/*
 * Carries summon_type and role_id as 32-bit ints in a poolable two-field message. The constructor
 * sizes and initialises the base field slots. Serialize copies both fields into slots 0 and 1
 * before writing. Deserialize zeroes them, lets the base reader fill the slots, then copies the
 * slots back.
 */
using System;
namespace Proto
{
	public class Proto10100651 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int summon_type;
		public int role_id;

		public Proto10100651()
		{
			// Set before init_fields and reset, because both work on this many slots.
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
			this.summon_type = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.role_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100651>("Proto10100651", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.summon_type;
			m_field_list[1].int32_value = this.role_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.summon_type = field.int32_value;
			field = m_field_list[1];
			this.role_id = field.int32_value;
		}

	}

}
