/*
 * Holds seven fields in a poolable message: a list of ProtoLScoreInfo structs in slot 0, another
 * ProtoLScoreInfo as my_rank in slot 1, then a 64-bit boss_id, an int status, a double cur_blood
 * and two ints. reset disposes held list entries, resets or recreates my_rank and zeroes the rest.
 * Deserialize resets, lets the base reader fill the slots, then moves the decoded list entries and
 * struct into the public fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto80400384 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoLScoreInfo> role_set = new List<ProtoLScoreInfo>();
		public ProtoLScoreInfo my_rank = (ProtoFactory.Instance().create_instance("ProtoLScoreInfo")) as ProtoLScoreInfo;
		public long boss_id;
		public int status;
		public double cur_blood;
		public int add_exp;
		public int refresh_tick;

		public Proto80400384()
		{
			this.m_field_size = 7;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_LIST_STRUCT;
			_item.field_type_name = "ProtoLScoreInfo";
			// Each held entry gets Dispose called before the list is cleared; a null or empty list
			// skips this.
			if (this.role_set != null && this.role_set.Count > 0)
			{
				for (int i = 0; i < this.role_set.Count; ++i)
				{
					this.role_set[i].Dispose();
				}
				this.role_set.Clear();
			}
			// The first reset makes slot 0 share role_set; later resets clear whatever list the
			// slot holds.
			if (_item.object_value == null)
			{
				_item.object_value = this.role_set;
			}
			else
			{
				((IList)_item.object_value).Clear();
			}
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_STRUCT;
			_item.field_type_name = "ProtoLScoreInfo";
			// my_rank is reset in place if present, otherwise created anew through ProtoFactory,
			// and slot 1 then points at it.
			if (this.my_rank != null)
			{
				this.my_rank.reset();
			}
			else
			{
				this.my_rank = (ProtoFactory.Instance().create_instance("ProtoLScoreInfo")) as ProtoLScoreInfo;
			}
			_item.object_value = this.my_rank;
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_INT64;
			_item.int64_value = 0;
			this.boss_id = 0;
			_item = m_field_list[3];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.status = 0;
			_item = m_field_list[4];
			// cur_blood is the one double field in this message, so it is stored through
			// double_value.
			_item.field_type = ProtoField.FIELD_DOUBLE;
			_item.double_value = 0;
			this.cur_blood = 0;
			_item = m_field_list[5];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.add_exp = 0;
			_item = m_field_list[6];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.refresh_tick = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400384>("Proto80400384", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.role_set;
			m_field_list[1].object_value = this.my_rank;
			m_field_list[2].int64_value = this.boss_id;
			m_field_list[3].int32_value = this.status;
			m_field_list[4].double_value = this.cur_blood;
			m_field_list[5].int32_value = this.add_exp;
			m_field_list[6].int32_value = this.refresh_tick;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			field_list = field.object_value as IList;
			// Slot 0 is detached so the next reset links it back to role_set.
			field.object_value = null;
			if (field_list != null)
			{
				for (int i = 0; i < field_list.Count; i++)
				{
					// An element that is not a ProtoLScoreInfo is added as null.
					this.role_set.Add(field_list[i] as ProtoLScoreInfo);
				}
				// Cleared so the decoded list no longer references the entries now in role_set.
				field_list.Clear();
			}
			field = m_field_list[1];
			// The old my_rank is disposed and replaced by the object the reader left in slot 1,
			// and the slot is then cleared. An object of another type makes my_rank null until the
			// next reset recreates it.
			if (this.my_rank != null)
			{
				this.my_rank.Dispose();
			}
			this.my_rank = field.object_value as ProtoLScoreInfo;
			field.object_value = null;
			field = m_field_list[2];
			this.boss_id = field.int64_value;
			field = m_field_list[3];
			this.status = field.int32_value;
			field = m_field_list[4];
			this.cur_blood = field.double_value;
			field = m_field_list[5];
			this.add_exp = field.int32_value;
			field = m_field_list[6];
			this.refresh_tick = field.int32_value;
		}

	}

}
