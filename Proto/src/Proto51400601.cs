/*
 * Carries is_grade_up, pkg_index and strengthen_lvl as three 32-bit values in ProtoMessage slots 0
 * to 2. Serialize copies them into the slots before serialize_stream runs. Deserialize resets,
 * unserializes, and copies the slots back in the same order.
 */
using System;

namespace Proto
{
    public class Proto51400601 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// is_grade_up is a plain Int32; nothing here limits it to 0 or 1.
        /// </summary>
        public Int32 is_grade_up;
        public Int32 pkg_index;
        public Int32 strengthen_lvl;

        public Proto51400601() : base()
        {
            // Three slots, matching indices 0 to 2 in reset, Serialize and Deserialize.
            // init_fields runs after the count is set, and reset runs after that.
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_INT32;
            field_1.int32_value = 0;
            is_grade_up = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            pkg_index = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            strengthen_lvl = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400601>("Proto51400601", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: is_grade_up 1, pkg_index 6 and strengthen_lvl 10 become 1, 6 and 10 in
            // slots 0, 1 and 2.
            m_field_list[0].int32_value = is_grade_up;
            m_field_list[1].int32_value = pkg_index;
            m_field_list[2].int32_value = strengthen_lvl;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset zeroes the slots and fields first, so a pooled instance starts from 0 before
            // unserialize_stream fills the slots.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            is_grade_up = protoField.int32_value;

            protoField = m_field_list[1];
            pkg_index = protoField.int32_value;

            protoField = m_field_list[2];
            strengthen_lvl = protoField.int32_value;
        }
    }
}
