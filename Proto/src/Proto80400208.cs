/*
 * Keeps 25 public fields in step with the inherited slot list m_field_list, so the base class's
 * serialize_stream and unserialize_stream can write and read them. The constructor sizes the slot
 * list and then calls reset, which gives each slot its type and zeroes both the slot and its
 * field. Serialize copies every field into its slot and then writes; Deserialize resets, reads
 * into the slots, and copies each slot back out. Dispose hands the instance to ProtoFactory for
 * reuse, so the same slots serve many messages. Each field must sit at the same index, and use the
 * same value member, in reset, Serialize and Deserialize.
 */
using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with 25 slots; type 2 slots are int64 ids, type 7 slots are strings, the rest
	/// int32.
	/// </summary>
	public class Proto80400208:ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// Declaration order matches slot order: role_id is slot 0 and wedding_type is slot 24,
		/// each field taking the next index in turn.
		/// </summary>
		public long role_id;
		public int update_type;
		public int mount_id;
		public int weapon_id;
		public int clothes_id;
		public int fashion_weapon;
		public int fashion_id;
		public int fashion_color;
		public int cur_label;
		/// <summary>
		/// league_id is one of the five int64 slots, with role_id, src_role_id, partner_id and
		/// wedding_id (slots 0, 9, 12, 21 and 23); each is read and written through int64_value,
		/// never int32_value.
		/// </summary>
		public long league_id;
		public string league_name = "";
		public int vip_type;
		public long src_role_id;
		public int role_level;
		public int weapon_lvl;
		public int is_protect;
		public int value;
		public int mw_id;
		public int mw_rank_lvl;
		public int sword_pool;
		public int hotspring_status;
		public long partner_id;
		public string partner_name = "";
		public long wedding_id;
		public int wedding_type;
		public Proto80400208 ()
		{
			// Must be 25 before init_fields so slots 0..24 exist for reset, Serialize and
			// Deserialize.
			m_field_size = 25;
			init_fields ();
			// Runs once here so every slot has its field_type set before the first Serialize,
			// which only copies values and never sets types.
			reset ();
		}
		
		public void reset ()
		{
			// Each step sets both the slot's type and a zero value and also zeroes the matching
			// public field, so after reset the object and its slots agree.
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			this.role_id = 0;
			field = m_field_list [1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.update_type = 0;
			field = m_field_list [2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.mount_id = 0;
			field = m_field_list [3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.weapon_id = 0;
			field = m_field_list [4];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.clothes_id = 0;
			field = m_field_list [5];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.fashion_weapon = 0;
			field = m_field_list [6];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.fashion_id = 0;
			field = m_field_list [7];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.fashion_color = 0;
			field = m_field_list [8];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.cur_label = 0;
			field = m_field_list [9];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			this.league_id = 0;
			// String slots reset to empty rather than null, so Serialize writes an empty string
			// for an unset name.
			field = m_field_list [10];
			field.field_type = ProtoField.FIELD_STRING;
			field.string_value = "";
			this.league_name = "";
			field = m_field_list [11];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.vip_type = 0;
			field = m_field_list [12];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			this.src_role_id = 0;
			field = m_field_list [13];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.role_level = 0;
			field = m_field_list [14];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.weapon_lvl = 0;
			field = m_field_list [15];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.is_protect = 0;
			field = m_field_list [16];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.value = 0;
			field = m_field_list [17];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.mw_id = 0;
			field = m_field_list [18];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.mw_rank_lvl = 0;
			field = m_field_list [19];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.sword_pool = 0;
			field = m_field_list [20];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.hotspring_status = 0;
			field = m_field_list [21];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			this.partner_id = 0;
			field = m_field_list [22];
			field.field_type = ProtoField.FIELD_STRING;
			field.string_value = "";
			this.partner_name = "";
			field = m_field_list [23];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			this.wedding_id = 0;
			field = m_field_list [24];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.wedding_type = 0;
		}
		
		public void Dispose ()
		{
			// Dispose itself clears nothing; it passes the class name as a string key together
			// with this instance to the factory.
			ProtoFactory.Instance ().recycle_instance<Proto80400208> ("Proto80400208", this);
		}
		/// <summary>
		/// Every public field is copied into its slot before writing; a new field needs a slot
		/// here, in reset and in Deserialize at the same index.
		/// </summary>
		public override void Serialize (ProtoWriterStream stream)
		{
			// Slots hold a copy taken at this call, so a field changed after Serialize reaches the
			// stream only on the next Serialize.
			m_field_list [0].int64_value = this.role_id;
			m_field_list [1].int32_value = this.update_type;
			m_field_list [2].int32_value = this.mount_id;
			m_field_list [3].int32_value = this.weapon_id;
			m_field_list [4].int32_value = this.clothes_id;
			m_field_list [5].int32_value = this.fashion_weapon;
			m_field_list [6].int32_value = this.fashion_id;
			m_field_list [7].int32_value = this.fashion_color;
			m_field_list [8].int32_value = this.cur_label;
			m_field_list [9].int64_value = this.league_id;
			m_field_list [10].string_value = this.league_name;
			m_field_list [11].int32_value = this.vip_type;
			m_field_list [12].int64_value = this.src_role_id;
			m_field_list [13].int32_value = this.role_level;
			m_field_list [14].int32_value = this.weapon_lvl;
			m_field_list [15].int32_value = this.is_protect;
			m_field_list [16].int32_value = this.value;
			m_field_list [17].int32_value = this.mw_id;
			m_field_list [18].int32_value = this.mw_rank_lvl;
			m_field_list [19].int32_value = this.sword_pool;
			m_field_list [20].int32_value = this.hotspring_status;
			m_field_list [21].int64_value = this.partner_id;
			m_field_list [22].string_value = this.partner_name;
			m_field_list [23].int64_value = this.wedding_id;
			m_field_list [24].int32_value = this.wedding_type;
			// serialize_stream writes from m_field_list, so every copy above must run before it or
			// the stale slot values are sent.
			serialize_stream (stream);
		}
		
		/// <summary>
		/// Reset before reading so any field absent from the stream comes back as zero or an empty
		/// string.
		/// </summary>
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			// unserialize_stream fills the slots in place; the public fields are still zero from
			// reset until the copies below run.
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			// Each read must use the same value member that Serialize wrote for that index,
			// int64_value for slot 0 here, or it picks up a value the stream never set.
			this.role_id = field.int64_value;
			field = m_field_list [1];
			this.update_type = field.int32_value;
			field = m_field_list [2];
			this.mount_id = field.int32_value;
			field = m_field_list [3];
			this.weapon_id = field.int32_value;
			field = m_field_list [4];
			this.clothes_id = field.int32_value;
			field = m_field_list [5];
			this.fashion_weapon = field.int32_value;
			field = m_field_list [6];
			this.fashion_id = field.int32_value;
			field = m_field_list [7];
			this.fashion_color = field.int32_value;
			field = m_field_list [8];
			this.cur_label = field.int32_value;
			field = m_field_list [9];
			this.league_id = field.int64_value;
			field = m_field_list [10];
			// Takes whatever the reader stored; the field is an empty string only if the slot was
			// left as reset set it.
			this.league_name = field.string_value;
			field = m_field_list [11];
			this.vip_type = field.int32_value;
			field = m_field_list [12];
			this.src_role_id = field.int64_value;
			field = m_field_list [13];
			this.role_level = field.int32_value;
			field = m_field_list [14];
			this.weapon_lvl = field.int32_value;
			field = m_field_list [15];
			this.is_protect = field.int32_value;
			field = m_field_list [16];
			this.value = field.int32_value;
			field = m_field_list [17];
			this.mw_id = field.int32_value;
			field = m_field_list [18];
			this.mw_rank_lvl = field.int32_value;
			field = m_field_list [19];
			this.sword_pool = field.int32_value;
			field = m_field_list [20];
			this.hotspring_status = field.int32_value;
			field = m_field_list [21];
			this.partner_id = field.int64_value;
			field = m_field_list [22];
			// Like league_name, partner_name takes whatever string the reader left in slot 22.
			this.partner_name = field.string_value;
			field = m_field_list [23];
			this.wedding_id = field.int64_value;
			field = m_field_list [24];
			// Slot 24 is the last index, so reading it needs m_field_size to be at least 25 as the
			// constructor set.
			this.wedding_type = field.int32_value;
		}
	}
}
