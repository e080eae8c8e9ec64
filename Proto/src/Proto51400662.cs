/*
 * Holds an int status and a list of ProtoItem structs in slots 0 and 1 of a poolable message.
 * reset disposes held items and clears the list. Deserialize resets, lets the base reader fill the
 * slots, then moves the decoded items into item_list and clears the decoded list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto51400662 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int status;
		public List<ProtoItem> item_list = new List<ProtoItem>();

		public Proto51400662()
		{
			this.m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_INT32;
			_item.int32_value = 0;
			this.status = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_LIST_STRUCT;
			_item.field_type_name = "ProtoItem";
			// Each held item gets Dispose called before the list is cleared; a null or empty list
			// skips this.
			if (this.item_list != null && this.item_list.Count > 0)
			{
				for (int i = 0; i < this.item_list.Count; ++i)
				{
					this.item_list[i].Dispose();
				}
				this.item_list.Clear();
			}
			// The first reset makes slot 1 share item_list; later resets clear whatever list the
			// slot holds.
			if (_item.object_value == null)
			{
				_item.object_value = this.item_list;
			}
			else
			{
				((IList)_item.object_value).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400662>("Proto51400662", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.status;
			m_field_list[1].object_value = this.item_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList field_list = null;
			field = m_field_list[0];
			this.status = field.int32_value;
			field = m_field_list[1];
			field_list = field.object_value as IList;
			// Detaching the decoded list from slot 1 lets the next reset link the slot back to
			// item_list.
			field.object_value = null;
			if (field_list != null)
			{
				for (int i = 0; i < field_list.Count; i++)
				{
					// A decoded element that is not a ProtoItem is added as null.
					this.item_list.Add(field_list[i] as ProtoItem);
				}
				field_list.Clear();
			}
		}

	}

}
