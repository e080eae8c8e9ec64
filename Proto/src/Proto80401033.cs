/*
 * Message with an int64 boss instance id in slot 0 and an int32 buff id in slot 1. Each id is kept
 * in a public field and in its slot, copied across by Serialize and Deserialize, and Dispose
 * recycles the instance through the factory pool.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Boss instance id (int64) and buff id (int32).
	/// </summary>
	public class Proto80401033 : ProtoMessage, IDisposable, IObjectInPool
	{
		// boss的实例ID
		public long boss_id;
		// buff的ID
		public int buff_id;

		public Proto80401033()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Slot 0 is typed int64 to hold the long boss_id, and slot 1 is int32. Serialize and
			// Deserialize use the same order.
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			boss_id = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			buff_id = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80401033", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = boss_id;
			m_field_list[1].int32_value = buff_id;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Reset before reading so stale ids never survive reuse.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			boss_id = field.int64_value;

			field = m_field_list[1];
			buff_id = field.int32_value;

		}
	}
}
