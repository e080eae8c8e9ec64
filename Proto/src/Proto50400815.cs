/*
 * Pooled message with five ints and a list of ProtoTeamer structs, stored in six ProtoField slots
 * in declaration order, with the list in slot 2. Serialize copies every member into its slot,
 * including a reference to teamer_list, then calls serialize_stream. Deserialize resets all six
 * slots, runs unserialize_stream, copies the ints back and moves the decoded ProtoTeamer entries
 * into teamer_list. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400815:ProtoMessage,IDisposable,IObjectInPool
	{//志愿者队伍
		public int scene_id;
		public int index;
		public List<ProtoTeamer> teamer_list = new List<ProtoTeamer>();
		public int limit_force;
		public int auto_start;
		public int secret;

		public Proto50400815()
		{
            // Six slots, because reset indexes 0 through 5 right after init_fields. This count
            // must grow with any added field.
            m_field_size = 6;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.scene_id = 0;
        	
			field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.index = 0;
        	
				field = m_field_list[2];
            field.field_type = ProtoField.FIELD_LIST_STRUCT;
            field.field_type_name = "ProtoTeamer";
            // Each teamer is disposed before the list is cleared, so the pooled elements are
            // released along with the list contents.
            if (this.teamer_list != null && 0 < this.teamer_list.Count) {
                for (int i = 0; i < this.teamer_list.Count; ++i) {
                    this.teamer_list[i].Dispose();
				}
                this.teamer_list.Clear();
			}
            // A null slot is bound to teamer_list. Otherwise its current list is emptied, so it
            // starts the next write or read with no old entries.
            if (field.object_value == null) 
            {
				field.object_value = this.teamer_list;
			}
			else if(field.object_value != null)
			{
				IList list = field.object_value as IList;
                list.Clear();
			}
			field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.limit_force = 0;
        	
			field = m_field_list[4];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.auto_start = 0;
        	
			field = m_field_list[5];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.secret = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400815>("Proto50400815", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			
			this.m_field_list[1].int32_value = this.index;
			
			this.m_field_list[2].object_value = this.teamer_list;
			
			this.m_field_list[3].int32_value = this.limit_force;
			
			this.m_field_list[4].int32_value = this.auto_start;
			
			this.m_field_list[5].int32_value = this.secret;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.scene_id = field.int32_value;

			field = m_field_list [1];
			this.index = field.int32_value;

			field = m_field_list [2];
            // The list is detached from slot 2 and its entries appended to teamer_list with an as
            // cast, so a non-ProtoTeamer entry is added as null. Clearing the source then leaves
            // teamer_list as the only owner.
            IList list = field.object_value as IList;
            field.object_value = null;
            if (list != null) {
				for (int i = 0; i < list.Count; ++i) {
                    this.teamer_list.Add(list[i] as ProtoTeamer);
				}
                list.Clear();
			}

			field = m_field_list [3];
			this.limit_force = field.int32_value;

			field = m_field_list [4];
			this.auto_start = field.int32_value;

			field = m_field_list [5];
			this.secret = field.int32_value;
		}



	}
}
