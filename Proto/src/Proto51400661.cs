/*
 * Holds six fields in a poolable message: three ints, a nested ProtoFightPro struct in slot 3, a
 * list of ProtoItem structs in slot 4 and an int exp_limit in slot 5. reset keeps or recreates the
 * nested struct, disposes held items and zeroes the ints. Deserialize resets, lets the base reader
 * fill the slots, then moves the decoded struct and items into the public fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto51400661 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int smelt_level;
		public int smelt_exp;
		public int recommend;
		/// <summary>
		/// Created through ProtoFactory at construction so reset can reuse it in place.
		/// </summary>
		public ProtoFightPro prop_list = (ProtoFactory.Instance().create_instance("ProtoFightPro")) as ProtoFightPro;
		public List<ProtoItem> item_list = new List<ProtoItem>();
		public int exp_limit;

		public Proto51400661()
		{
			this.m_field_size = 6;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.smelt_level = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.smelt_exp = 0;
			_item = m_field_list[2];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.recommend = 0;
			_item = m_field_list[3];
			_item.field_type = ProtoField.FIELD_STRUCT;
			_item.field_type_name = "ProtoFightPro";
			// An existing prop_list is reset in place; a null one is replaced by a new instance
			// from ProtoFactory. Either way slot 3 then points at it.
			if (this.prop_list != null)
			{
				this.prop_list.reset();
			}
			else
			{
				this.prop_list = (ProtoFactory.Instance().create_instance("ProtoFightPro")) as ProtoFightPro;
			}
			_item.object_value = this.prop_list;
			_item = m_field_list[4];
			_item.field_type = ProtoField.FIELD_LIST_STRUCT;
			_item.field_type_name = "ProtoItem";
			// Each held item gets Dispose called before the list is cleared.
			if (this.item_list != null && this.item_list.Count > 0)
			{
				for (int i = 0; i < this.item_list.Count; ++i)
				{
					this.item_list[i].Dispose();
				}
				this.item_list.Clear();
			}
			// The first reset makes slot 4 share item_list; later resets clear whatever list the
			// slot holds.
			if (_item.object_value == null)
			{
				_item.object_value = this.item_list;
			}
			else
			{
				((IList)_item.object_value).Clear();
			}
			_item = m_field_list[5];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.exp_limit = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400661>("Proto51400661", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.smelt_level;
			m_field_list[1].int32_value = this.smelt_exp;
			m_field_list[2].int32_value = this.recommend;
			m_field_list[3].object_value = this.prop_list;
			m_field_list[4].object_value = this.item_list;
			m_field_list[5].int32_value = this.exp_limit;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			this.smelt_level = field.int32_value;
			field = m_field_list[1];
			this.smelt_exp = field.int32_value;
			field = m_field_list[2];
			this.recommend = field.int32_value;
			field = m_field_list[3];
			// The current prop_list is disposed before being replaced by whatever object
			// unserialize_stream left in slot 3. If that object is not a ProtoFightPro, prop_list
			// becomes null until the next reset creates a new one.
			if (this.prop_list != null)
			{
				this.prop_list.Dispose();
			}
			this.prop_list = field.object_value as ProtoFightPro;
			field.object_value = null;
			field = m_field_list[4];
			field_list = field.object_value as IList;
			// The decoded item list is taken from slot 4 and the slot emptied, so the next reset
			// links it back to item_list.
			field.object_value = null;
			if (field_list != null)
			{
				for (int i = 0; i < field_list.Count; i++)
				{
					this.item_list.Add(field_list[i] as ProtoItem);
				}
				// Cleared so the decoded list no longer references the items now in item_list.
				field_list.Clear();
			}
			field = m_field_list[5];
			this.exp_limit = field.int32_value;
		}

	}

}
