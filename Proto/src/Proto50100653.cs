/*
 * Describes a league in a poolable nine-field message: a list of ProtoLeagueMember structs in slot
 * 0, then a 64-bit index, two strings and five ints. reset disposes any held members and zeroes
 * everything else. Serialize points the slots at the current values before writing. Deserialize
 * resets, lets the base reader fill the slots, then moves the decoded members and values into the
 * public fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto50100653 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoLeagueMember> member_set = new List<ProtoLeagueMember>();
		public long league_index;
		public string league_name = "";
		public string leader_name = "";
		public int league_count;
		public int league_rank;
		public int league_lvl;
		public int league_force;
		public int flag_lvl;

		public Proto50100653()
		{
			this.m_field_size = 9;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_LIST_STRUCT;
			_item.field_type_name = "ProtoLeagueMember";
			// Each held member gets Dispose called before the list is cleared; a null or empty
			// list skips this.
			if (this.member_set != null && this.member_set.Count > 0)
			{
				for (int i = 0; i < this.member_set.Count; ++i)
				{
					this.member_set[i].Dispose();
				}
				this.member_set.Clear();
			}
			// The first reset makes slot 0 share member_set; later resets clear whatever list the
			// slot holds instead of replacing it.
			if (_item.object_value == null)
			{
				_item.object_value = this.member_set;
			}
			else
			{
				((IList)_item.object_value).Clear();
			}
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT64;
			_item.int64_value = 0;
			this.league_index = 0;
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_STRING;
			// Strings reset to empty rather than null, matching the field initialisers.
			_item.string_value = "";
			this.league_name = "";
			_item = m_field_list[3];
			_item.field_type = ProtoField.FIELD_STRING;
			_item.string_value = "";
			this.leader_name = "";
			_item = m_field_list[4];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.league_count = 0;
			_item = m_field_list[5];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.league_rank = 0;
			_item = m_field_list[6];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.league_lvl = 0;
			_item = m_field_list[7];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.league_force = 0;
			_item = m_field_list[8];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.flag_lvl = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100653>("Proto50100653", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot 0 is pointed at member_set itself, so the writer sees the current list without
			// a copy being made here.
			m_field_list[0].object_value = this.member_set;
			m_field_list[1].int64_value = this.league_index;
			m_field_list[2].string_value = this.league_name;
			m_field_list[3].string_value = this.leader_name;
			m_field_list[4].int32_value = this.league_count;
			m_field_list[5].int32_value = this.league_rank;
			m_field_list[6].int32_value = this.league_lvl;
			m_field_list[7].int32_value = this.league_force;
			m_field_list[8].int32_value = this.flag_lvl;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			// The decoded list is detached from slot 0 so the next reset links the slot back to
			// member_set.
			field_list = field.object_value as IList;
			field.object_value = null;
			if (field_list != null)
			{
				for (int i = 0; i < field_list.Count; i++)
				{
					// Elements are copied one by one into member_set; an element that is not a
					// ProtoLeagueMember is added as null.
					this.member_set.Add(field_list[i] as ProtoLeagueMember);
				}
				// Cleared so the decoded list no longer references the members now held by
				// member_set.
				field_list.Clear();
			}
			field = m_field_list[1];
			this.league_index = field.int64_value;
			field = m_field_list[2];
			this.league_name = field.string_value;
			field = m_field_list[3];
			this.leader_name = field.string_value;
			field = m_field_list[4];
			this.league_count = field.int32_value;
			field = m_field_list[5];
			this.league_rank = field.int32_value;
			field = m_field_list[6];
			this.league_lvl = field.int32_value;
			field = m_field_list[7];
			this.league_force = field.int32_value;
			field = m_field_list[8];
			this.flag_lvl = field.int32_value;
		}

	}

}
