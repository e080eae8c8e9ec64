/*
 * Carries a 64-bit beast_id and a list of ProtoBeastSkill objects. The list is slot 0, typed
 * FIELD_LIST_STRUCT with element type name "ProtoBeastSkill", and beast_id is slot 1, the reverse
 * of declaration order. Serialize points slot 0 at skill_set. Deserialize moves the decoded
 * elements from the slot's list into skill_set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51400516 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 beast_id;
        /// <summary>
        /// C# runs field initializers before the base constructor, so skill_set is already non-null
        /// when the constructor's reset runs.
        /// </summary>
        public List<ProtoBeastSkill> skill_set = new List<ProtoBeastSkill>();

        public Proto51400516() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_LIST_STRUCT;
            field_1.field_type_name = "ProtoBeastSkill";
            // Each element's Dispose is called before the list is cleared, so callers should not
            // keep element references past reset or the next Deserialize.
            if(skill_set != null && skill_set.Count > 0) 
            {
                for(int i=0;i<skill_set.Count;i++)
                {
                    skill_set[i].Dispose();
                }
                skill_set.Clear();
            }
            // An empty slot is pointed at skill_set; otherwise the list the slot holds, which may
            // be skill_set itself, is cleared.
            if(field_1.object_value == null)
            {
                field_1.object_value = skill_set;
            }
            else
            {
                ((IList)field_1.object_value).Clear();
            }

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT64;
            field_2.int64_value = 0;
            beast_id = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400516>("Proto51400516", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Assigned on every call because Deserialize sets the slot's object_value to null.
            m_field_list[0].object_value = skill_set;
            m_field_list[1].int64_value = beast_id;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;
            IList temp_list = null;

            protoField = m_field_list[0];
            temp_list = protoField.object_value as IList;
            // Detaching the decoded list lets the next reset hand the slot skill_set again.
            protoField.object_value = null;
            if(temp_list != null)
            {
                for(int i=0;i<temp_list.Count;i++)
                {
                    // The as cast yields null for any element that is not a ProtoBeastSkill.
                    skill_set.Add(temp_list[i] as ProtoBeastSkill);
                }
                temp_list.Clear();
            }

            protoField = m_field_list[1];
            beast_id = protoField.int64_value;
        }
    }
}
