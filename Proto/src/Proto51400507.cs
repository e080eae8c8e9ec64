/*
 * Carries success_flag, change_value and upgrade_flag as three 32-bit values in ProtoMessage slots
 * 0 to 2. Serialize copies the fields into the slots and then calls serialize_stream. Deserialize
 * resets, calls unserialize_stream, and copies the slots back in the same order.
 */
using System;

namespace Proto
{
    public class Proto51400507 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The flags are plain Int32 values; nothing in this class limits them to 0 or 1, and
        /// change_value may hold any Int32 value, negative included.
        /// </summary>
        public Int32 success_flag;
        public Int32 change_value;
        public Int32 upgrade_flag;

        public Proto51400507() : base()
        {
            // Three slots, matching the indices 0 to 2 used by reset, Serialize and Deserialize.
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
            success_flag = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            change_value = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            upgrade_flag = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400507>("Proto51400507", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: success_flag 1, change_value 25 and upgrade_flag 0 become 1, 25 and 0 in
            // slots 0, 1 and 2.
            m_field_list[0].int32_value = success_flag;
            m_field_list[1].int32_value = change_value;
            m_field_list[2].int32_value = upgrade_flag;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset clears the slots first, so a reused instance starts from zeros before
            // unserialize_stream fills them.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            success_flag = protoField.int32_value;

            protoField = m_field_list[1];
            change_value = protoField.int32_value;

            protoField = m_field_list[2];
            upgrade_flag = protoField.int32_value;
        }
    }
}
