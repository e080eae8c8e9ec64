/*
 * Carries one 32-bit vote_type in field slot 0 of a pooled message. The value is copied into the
 * slot before writing and out of it after reading.
 */
using System;

namespace Proto
{
	public class Proto10100635 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 挑战类型 0 一对一
		public int vote_type;

		public Proto10100635()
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
			vote_type = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100635", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			// serialize_stream writes from the slot, so the public field has to be copied in
			// first.
			m_field_list[0].int32_value = vote_type;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			vote_type = field.int32_value;

		}
	}
}
