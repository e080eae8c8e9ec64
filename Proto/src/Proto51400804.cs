/*
 * Pooled message with fifteen field slots: 32-bit integers in slots 0 to 7 and 11 to 13, lists of
 * ProtoItem and ProtoVipGift entries in slots 8, 9 and 10, and a list of 32-bit integers in slot
 * 14. Struct lists are disposed and emptied by reset, then filled in Deserialize by moving entries
 * out of the lists unserialize_stream leaves in their slots. The integer list in slot 14 is
 * instead adopted whole as reward_list. Serialize points the list slots at the live member lists
 * and copies the integers, so the slot order must match in all three methods.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto51400804:ProtoMessage,IDisposable,IObjectInPool
	{
		public int vip_type;
		public int isHaveGift;
		public int free_divine_reset;
		public int free_transfer;
		public int free_divine_get;
		public int free_dg_pro_cool;
		public int need_gold;
		public int gold;
		public List<ProtoItem> item_list = new List<ProtoItem>();
		public List<ProtoVipGift> vip_gift = new List<ProtoVipGift>();
		public List<ProtoVipGift> vip_weekly_gift = new List<ProtoVipGift>();
		public int free_relive_times;
		public int weekly_reward;
		public int level_reward;
		public List<int> reward_list = new List<int>();
		public Proto51400804 ()
		{
			// The methods index slots 0 to 14, so this count must be 15; adding a member means
			// raising it and giving the member the next free index everywhere.
			m_field_size = 15;
			init_fields ();
			reset ();
		}
		
		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.vip_type = 0;
			field = m_field_list [1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.isHaveGift = 0;
			field = m_field_list [2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.free_divine_reset = 0;
			field = m_field_list [3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.free_transfer = 0;
			field = m_field_list [4];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.free_divine_get = 0;
			field = m_field_list [5];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.free_dg_pro_cool = 0;
			field = m_field_list [6];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.need_gold = 0;
			field = m_field_list [7];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.gold = 0;
			// Slot 8 holds ProtoItem entries, while slots 9 and 10 hold ProtoVipGift. Each slot's
			// type name has to match the element type cast to in Deserialize.
			field = m_field_list [8];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoItem";
			if (this.item_list!=null && this.item_list.Count>0) {
				for (int i=0; i<this.item_list.Count; i++) {
					this.item_list [i].Dispose ();
				}
				this.item_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = this.item_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
			field = m_field_list [9];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoVipGift";
			if (this.vip_gift!=null && this.vip_gift.Count>0) {
				for (int i=0; i<this.vip_gift.Count; i++) {
					this.vip_gift [i].Dispose ();
				}
				this.vip_gift.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = this.vip_gift;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
			// vip_weekly_gift shares its element type with vip_gift, so swapping indices 9 and 10
			// in any one method would silently exchange the two lists.
			field = m_field_list [10];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoVipGift";
			if (this.vip_weekly_gift!=null && this.vip_weekly_gift.Count>0) {
				for (int i=0; i<this.vip_weekly_gift.Count; i++) {
					this.vip_weekly_gift [i].Dispose ();
				}
				this.vip_weekly_gift.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = this.vip_weekly_gift;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
			field = m_field_list [11];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.free_relive_times = 0;
			field = m_field_list [12];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.weekly_reward = 0;
			field = m_field_list [13];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.level_reward = 0;
			// Integer elements need no Dispose, so reward_list is just cleared; an empty slot gets
			// the list linked in, and an occupied one has its list emptied.
			field = m_field_list [14];
			field.field_type = ProtoField.FIELD_LIST_INT32;
			this.reward_list.Clear ();
			if (field.object_value == null) {
				field.object_value = this.reward_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51400804> ("Proto51400804", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			// Integer members are copied by value, while slots 8, 9, 10 and 14 receive references
			// to the member lists, so serialize_stream reads them as they are at this call.
			m_field_list [0].int32_value = this.vip_type;
			m_field_list [1].int32_value = this.isHaveGift;
			m_field_list [2].int32_value = this.free_divine_reset;
			m_field_list [3].int32_value = this.free_transfer;
			m_field_list [4].int32_value = this.free_divine_get;
			m_field_list [5].int32_value = this.free_dg_pro_cool;
			m_field_list [6].int32_value = this.need_gold;
			m_field_list [7].int32_value = this.gold;
			m_field_list [8].object_value = this.item_list;
			m_field_list [9].object_value = this.vip_gift;
			m_field_list [10].object_value = this.vip_weekly_gift;
			m_field_list [11].int32_value = this.free_relive_times;
			m_field_list [12].int32_value = this.weekly_reward;
			m_field_list [13].int32_value = this.level_reward;
			m_field_list [14].object_value = this.reward_list;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list [0];
			this.vip_type = field.int32_value;
			field = m_field_list [1];
			this.isHaveGift = field.int32_value;
			field = m_field_list [2];
			this.free_divine_reset = field.int32_value;
			field = m_field_list [3];
			this.free_transfer = field.int32_value;
			field = m_field_list [4];
			this.free_divine_get = field.int32_value;
			field = m_field_list [5];
			this.free_dg_pro_cool = field.int32_value;
			field = m_field_list [6];
			this.need_gold = field.int32_value;
			field = m_field_list [7];
			this.gold = field.int32_value;
			field = m_field_list [8];
			// The ProtoItem list is detached from slot 8 and its entries are appended to item_list
			// in order. Through the as cast, an element of another type becomes null.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null) {
				for (int i=0; i<list.Count; i++) {
					this.item_list.Add (list [i] as ProtoItem);
				}
				list.Clear ();
			}
			field = m_field_list [9];
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null) {
				for (int i=0; i<list.Count; i++) {
					this.vip_gift.Add (list [i] as ProtoVipGift);
				}
				list.Clear ();
			}
			field = m_field_list [10];
			// Same move for slot 10. If unserialize_stream leaves no list there, vip_weekly_gift
			// stays empty from reset.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null) {
				for (int i=0; i<list.Count; i++) {
					this.vip_weekly_gift.Add (list [i] as ProtoVipGift);
				}
				list.Clear ();
			}
			field = m_field_list [11];
			this.free_relive_times = field.int32_value;
			field = m_field_list [12];
			this.weekly_reward = field.int32_value;
			field = m_field_list [13];
			this.level_reward = field.int32_value;
			field = m_field_list [14];
			// Unlike the struct lists, reward_list is replaced by the slot's list, and it becomes
			// null if that object is not a List<int>.
			this.reward_list = (field.object_value as List<int>);
			field.object_value = null;
		}
	}
}
