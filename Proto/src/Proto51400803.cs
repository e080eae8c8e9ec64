/*
 * Pooled message with 32-bit flag, reward_type, vip_type and weekly_reward values and two lists of
 * ProtoVipGift entries. The six slots are ordered flag, reward_type, vip_type, reward_list,
 * weekly_list, weekly_reward, which differs from declaration order. reset disposes each list's old
 * entries and links the lists into slots 3 and 4. Serialize exposes the live lists to
 * serialize_stream, and Deserialize moves entries out of whatever lists those slots hold after
 * unserialize_stream.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto51400803:ProtoMessage,IDisposable,IObjectInPool
	{
		public int flag;
		public int reward_type;
		public List<ProtoVipGift> reward_list = new List<ProtoVipGift>();
		public List<ProtoVipGift> weekly_list = new List<ProtoVipGift>();
		/// <summary>
		/// vip_type is declared after the lists but lives in slot 2. The slot index, not
		/// declaration order, is what reset, Serialize and Deserialize must agree on.
		/// </summary>
		public int vip_type;
		public int weekly_reward;
		public Proto51400803 ()
		{
			m_field_size = 6;
			init_fields ();
			reset ();
		}
		
		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.flag = 0;
			field = m_field_list [1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.reward_type = 0;
			field = m_field_list [2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.vip_type = 0;
			field = m_field_list [3];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoVipGift";
			// Old gift entries are disposed before clearing, so reward_list never carries entries
			// over from a previous read into the next one.
			if (this.reward_list!=null && this.reward_list.Count>0) {
				for (int i=0; i<this.reward_list.Count; i++) {
					this.reward_list [i].Dispose ();
				}
				this.reward_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = this.reward_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
			field = m_field_list [4];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoVipGift";
			// weekly_list has the same element type as reward_list; only the slot index, 4 against
			// 3, keeps the two lists apart.
			if (this.weekly_list!=null && this.weekly_list.Count>0) {
				for (int i=0; i<this.weekly_list.Count; i++) {
					this.weekly_list [i].Dispose ();
				}
				this.weekly_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = this.weekly_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
			field = m_field_list [5];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.weekly_reward = 0;
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto51400803> ("Proto51400803", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.flag;
			m_field_list [1].int32_value = this.reward_type;
			m_field_list [2].int32_value = this.vip_type;
			m_field_list [3].object_value = this.reward_list;
			m_field_list [4].object_value = this.weekly_list;
			m_field_list [5].int32_value = this.weekly_reward;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list [0];
			this.flag = field.int32_value;
			field = m_field_list [1];
			this.reward_type = field.int32_value;
			field = m_field_list [2];
			this.vip_type = field.int32_value;
			field = m_field_list [3];
			// The slot's list is detached and drained into reward_list in order. For example, 2
			// gifts in the slot become reward_list[0] and [1], and the source list ends empty.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null) {
				for (int i=0; i<list.Count; i++) {
					this.reward_list.Add (list [i] as ProtoVipGift);
				}
				list.Clear ();
			}
			field = m_field_list [4];
			// The same move is repeated for slot 4. A missing list, where the slot holds null or a
			// non-list, leaves weekly_list empty after reset.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null) {
				for (int i=0; i<list.Count; i++) {
					this.weekly_list.Add (list [i] as ProtoVipGift);
				}
				list.Clear ();
			}
			field = m_field_list [5];
			this.weekly_reward = field.int32_value;
		}
	}
}
