/*
 * Holds an int chests_sum in slot 0 and an int list, chests_list, in slot 1. Serialize points slot
 * 1 at chests_list itself before writing. Deserialize resets, lets the base reader fill the slots,
 * then takes over the list left in slot 1.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto80405002 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int chests_sum;
		public List<int> chests_list = new List<int>();

		public Proto80405002()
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
			this.chests_sum = 0;
			_item = m_field_list[1];
			_item.field_type = ProtoField.FIELD_LIST_INT32;
			this.chests_list.Clear();
			// The first reset makes slot 1 share chests_list; later resets clear whatever list the
			// slot holds instead of replacing it.
			if (_item.object_value == null)
			{
					_item.object_value = this.chests_list;
			}
			else
			{
				((IList)_item.object_value).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80405002>("Proto80405002", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.chests_sum;
			m_field_list[1].object_value = this.chests_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.chests_sum = field.int32_value;
			field = m_field_list[1];
			this.chests_list = field.object_value as List<int>;
			// Emptying slot 1 makes the next reset link it back to chests_list.
			field.object_value = null;
		}

	}

}
