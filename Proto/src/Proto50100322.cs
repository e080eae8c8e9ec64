/*
 * Reply carrying one int32 status in slot 0. Serialize mirrors status into the slot, and
 * Deserialize reads it back out of the slot after a reset, so a pooled instance starts clean.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Reply status: 0 left, 1 returned.
	/// </summary>
	public class Proto50100322 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 0离开隊伍成功,1表示歸隊成功
		public int status;

		/// <summary>
		/// m_field_size is set before init_fields and reset because reset reads m_field_list[0].
		/// </summary>
		public Proto50100322()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			status = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100322", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = status;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Reset first, so the default 0 reads as a successful leave.
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			status = field.int32_value;

		}
	}
}
