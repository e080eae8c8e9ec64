/*
 * Pooled message holding three 32-bit integers in field slots 0, 1 and 2, matching shop_type,
 * item_id and buy_amount in order. Values go member to slot in Serialize and slot to member in
 * Deserialize. Each method must use the same index for a given member.
 */
using System;
namespace Proto
{
	public class Proto10100023:ProtoMessage,IDisposable,IObjectInPool
	{
		public int shop_type;
		public int item_id;
		public int buy_amount;
		public Proto10100023 ()
		{
			// Every method indexes slots 0 to 2, so this size must stay equal to the number of
			// slots used.
			m_field_size = 3;
			init_fields ();
			reset ();
		}
		
		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.shop_type = 0;
			field = m_field_list [1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.item_id = 0;
			field = m_field_list [2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.buy_amount = 0;
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto10100023> ("Proto10100023", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.shop_type;
			m_field_list [1].int32_value = this.item_id;
			m_field_list [2].int32_value = this.buy_amount;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			// Clearing before reading keeps values from an earlier use of a pooled instance out of
			// the result.
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.shop_type = field.int32_value;
			field = m_field_list [1];
			this.item_id = field.int32_value;
			field = m_field_list [2];
			this.buy_amount = field.int32_value;
		}
	}
}
