/*
 * Pooled message carrying a list of ProtoAreaRole structs in slot 0. reset disposes each held role
 * and clears the list. Serialize points the slot at role_list before serialize_stream. Deserialize
 * moves the decoded entries from the slot's list into role_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{//区域角色列表信息
	public class Proto50101008:ProtoMessage,IDisposable,IObjectInPool//区域角色列表信息
	{
		public List<ProtoAreaRole> role_list = new List<ProtoAreaRole>();

		public Proto50101008()
		{
            m_field_size = 1;
            init_fields();
			reset();
		}

		
		public void reset()
		{
				ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_LIST_STRUCT;
            field.field_type_name = "ProtoAreaRole";
            // Each role is disposed before Clear, so the elements are released and not just
            // dropped from the list.
            if (this.role_list != null && 0 < this.role_list.Count) {
                for (int i = 0; i < this.role_list.Count; ++i) {
                    this.role_list[i].Dispose();
				}
                this.role_list.Clear();
			}
            // A null slot is bound to role_list; a slot already holding a list has that list
            // emptied instead.
            if (field.object_value == null) 
            {
				field.object_value = this.role_list;
			}
			else if(field.object_value != null)
			{
				IList list = field.object_value as IList;
                list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101008>("Proto50101008", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.role_list;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
            // The decoded list is detached from the slot, its entries are appended to role_list
            // and it is cleared, leaving role_list as sole holder. An entry that is not a
            // ProtoAreaRole is added as null by the as cast.
            IList list = field.object_value as IList;
            field.object_value = null;
            if (list != null) {
				for (int i = 0; i < list.Count; ++i) {
                    this.role_list.Add(list[i] as ProtoAreaRole);
				}
                list.Clear();
			}
		}



	}
}
