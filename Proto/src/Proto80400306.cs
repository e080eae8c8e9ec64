/*
 * Pooled message describing a team: a list of ProtoTeamer entries in slot 0, a 64-bit leader_id in
 * slot 1 and four 32-bit flags in slots 2 to 5. reset disposes the old teamer entries and links
 * teamer_set into slot 0. Serialize exposes teamer_set by reference and copies the scalars.
 * Deserialize resets, reads, and moves the teamers from slot 0's list into teamer_set.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto80400306:ProtoMessage,IDisposable,IObjectInPool
	{
		/// <summary>
		/// Declared first but stored in slot 1. teamer_set takes slot 0, and every method must keep
		/// that mapping.
		/// </summary>
		public long leader_id;
		public int team_state;
		public int no_team;
		public int auto_invite;
		public int auto_accept;
		public List<ProtoTeamer> teamer_set = new List<ProtoTeamer>();
		public Proto80400306 ()
		{
			m_field_size = 6;
			init_fields ();
			reset ();
		}
		
		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoTeamer";
			// Disposing each teamer before clearing means a re-read replaces the old team members
			// instead of adding to them.
			if (this.teamer_set!=null && this.teamer_set.Count>0) {
				for (int i=0; i<this.teamer_set.Count; i++) {
					this.teamer_set [i].Dispose ();
				}
				this.teamer_set.Clear ();
			}
			if (field.object_value == null) {
				field.object_value = this.teamer_set;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
			field = m_field_list [1];
			// leader_id is the only 64-bit slot here; reading it as int32_value would lose values
			// outside the 32-bit range.
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			this.leader_id = 0;
			field = m_field_list [2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.team_state = 0;
			field = m_field_list [3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.no_team = 0;
			field = m_field_list [4];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.auto_invite = 0;
			field = m_field_list [5];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.auto_accept = 0;
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto80400306> ("Proto80400306", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = this.teamer_set;
			m_field_list [1].int64_value = this.leader_id;
			m_field_list [2].int32_value = this.team_state;
			m_field_list [3].int32_value = this.no_team;
			m_field_list [4].int32_value = this.auto_invite;
			m_field_list [5].int32_value = this.auto_accept;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			field = m_field_list [0];
			// Teamers are moved in order from the detached slot list, so 4 entries read become
			// teamer_set[0] to [3], and the source list ends empty.
			list = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if (list != null) {
				for (int i=0; i<list.Count; i++) {
					this.teamer_set.Add (list [i] as ProtoTeamer);
				}
				list.Clear ();
			}
			// The scalar slots are read only after the list move, but each uses its own index, so
			// this order does not affect the values.
			field = m_field_list [1];
			this.leader_id = field.int64_value;
			field = m_field_list [2];
			this.team_state = field.int32_value;
			field = m_field_list [3];
			this.no_team = field.int32_value;
			field = m_field_list [4];
			this.auto_invite = field.int32_value;
			field = m_field_list [5];
			this.auto_accept = field.int32_value;
		}
	}
}
