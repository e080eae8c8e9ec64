/*
 * Pooled message that moves one 64-bit role_id through field slot 0. Serialize copies the member
 * into the slot and writes it. Deserialize zeroes, reads, and copies it back.
 */
using System;
namespace Proto
{
	public class Proto10100307:ProtoMessage,IDisposable,IObjectInPool
	{
		public long role_id;
		public Proto10100307 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}
		
		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			this.role_id = 0;
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto10100307> ("Proto10100307", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int64_value = this.role_id;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			// Without this reset, a stream that does not set slot 0 would leave the previous
			// role_id in place.
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.role_id = field.int64_value;
		}
	}
}
