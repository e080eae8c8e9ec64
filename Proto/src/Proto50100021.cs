/*
 * Pooled message carrying a list of ProtoMallList entries in slot 0 and three 32-bit integers in
 * slots 1 to 3. reset disposes and empties the entry list and links it into slot 0. Serialize
 * points slot 0 at mall_list and copies the integers. Deserialize resets, reads with
 * unserialize_stream, then moves the entries from the list held by slot 0 into mall_list, so
 * entries from an earlier read are disposed instead of kept.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto50100021:ProtoMessage,IDisposable,IObjectInPool
	{
		public List<ProtoMallList> mall_list = new List<ProtoMallList>();
		public int activity_active;
		public int left_time;
		public int vip_lvl;
		public Proto50100021 ()
		{
			m_field_size = 4;
			init_fields ();
			reset ();
		}
		
		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoMallList";
			// Each old entry is disposed before the list is emptied, so a second Deserialize
			// leaves only the second read's entries instead of appending to the first.
			if (this.mall_list!=null && this.mall_list.Count>0) {
				for (int i=0; i<this.mall_list.Count; i++) {
					this.mall_list [i].Dispose ();
				}
				this.mall_list.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = this.mall_list;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
			field = m_field_list [1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.activity_active = 0;
			field = m_field_list [2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.left_time = 0;
			field = m_field_list [3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.vip_lvl = 0;
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto50100021> ("Proto50100021", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = this.mall_list;
			m_field_list [1].int32_value = this.activity_active;
			m_field_list [2].int32_value = this.left_time;
			m_field_list [3].int32_value = this.vip_lvl;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list [0];
			// Entries move in order. If the slot's list holds 3 entries, mall_list receives those
			// 3, the source list is cleared and the slot is set to null. An element of another
			// type becomes a null entry through the as cast.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null) {
				for (int i=0; i<list.Count; i++) {
					this.mall_list.Add (list [i] as ProtoMallList);
				}
				list.Clear ();
			}
			field = m_field_list [1];
			this.activity_active = field.int32_value;
			field = m_field_list [2];
			this.left_time = field.int32_value;
			field = m_field_list [3];
			this.vip_lvl = field.int32_value;
		}
	}
}
