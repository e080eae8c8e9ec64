/*
 * Pooled message holding three 32-bit integers and one string in four field slots, with slot
 * indices 0 to 3 in the same order as the public members. The constructor sizes the slot list to 4
 * before init_fields and reset. Serialize pushes the members into the slots before
 * serialize_stream, and Deserialize runs reset, then unserialize_stream, then copies the slots
 * back into the members.
 */
using System;
namespace Proto
{
	public class Proto10100022:ProtoMessage,IDisposable,IObjectInPool
	{
		public int shop_type;
		public int item_id;
		public int item_anount;
		public string player_name = "";
		public Proto10100022 ()
		{
			m_field_size = 4;
			init_fields ();
			reset ();
		}
		
		/// <summary>
		/// Sets each slot's type and zeroes both slot and member, so the integers start at 0 and
		/// player_name starts as an empty string.
		/// </summary>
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
			this.item_anount = 0;
			field = m_field_list [3];
			field.field_type = ProtoField.FIELD_STRING;
			field.string_value = "";
			this.player_name = "";
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto10100022> ("Proto10100022", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			// The slots keep these copies until the next reset or Deserialize, so Serialize always
			// writes what the members hold at call time.
			m_field_list [0].int32_value = this.shop_type;
			m_field_list [1].int32_value = this.item_id;
			m_field_list [2].int32_value = this.item_anount;
			m_field_list [3].string_value = this.player_name;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.shop_type = field.int32_value;
			field = m_field_list [1];
			this.item_id = field.int32_value;
			field = m_field_list [2];
			this.item_anount = field.int32_value;
			field = m_field_list [3];
			this.player_name = field.string_value;
		}
	}
}
