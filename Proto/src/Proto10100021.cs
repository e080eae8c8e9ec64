/*
 * Pooled message carrying one 32-bit integer, mall_type, in field slot 0. Serialize copies the
 * member into the slot before writing, and Deserialize clears, reads, then copies the slot back.
 */
using System;
namespace Proto
{
	public class Proto10100021:ProtoMessage,IDisposable,IObjectInPool
	{
		public int mall_type;
		public Proto10100021 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}
		
		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.mall_type = 0;
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto10100021> ("Proto10100021", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.mall_type;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first means that, if the stream does not set slot 0, mall_type reads back
			// as 0 and not as a value from the instance's earlier use.
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.mall_type = field.int32_value;
		}
	}
}
