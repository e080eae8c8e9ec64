/*
 * Carries soul_type, refine_flag, refine_value and upgrade_flag as four 32-bit values in
 * ProtoMessage slots 0 to 3. Serialize copies them into the slots and then calls serialize_stream.
 * Deserialize resets, calls unserialize_stream, and copies the slots back in declaration order.
 */
using System;

namespace Proto
{
    public class Proto51400520 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 soul_type;
        /// <summary>
        /// The flags are plain Int32 values; nothing in this class limits them to 0 or 1.
        /// </summary>
        public Int32 refine_flag;
        public Int32 refine_value;
        public Int32 upgrade_flag;

        public Proto51400520() : base()
        {
            // Four slots, matching the indices 0 to 3 that reset, Serialize and Deserialize use.
            // Adding a field means raising this count and adding the slot at the same position in
            // all three.
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_INT32;
            field_1.int32_value = 0;
            soul_type = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            refine_flag = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            refine_value = 0;

            // field 4
            ProtoField field_4 = m_field_list[3];
            field_4.field_type = ProtoField.FIELD_INT32;
            field_4.int32_value = 0;
            upgrade_flag = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400520>("Proto51400520", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: soul_type 2, refine_flag 1, refine_value 40 and upgrade_flag 0 become 2, 1,
            // 40 and 0 in slots 0 to 3.
            m_field_list[0].int32_value = soul_type;
            m_field_list[1].int32_value = refine_flag;
            m_field_list[2].int32_value = refine_value;
            m_field_list[3].int32_value = upgrade_flag;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset zeroes every slot and field first, so a recycled instance starts clean before
            // the stream is read.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            soul_type = protoField.int32_value;

            protoField = m_field_list[1];
            refine_flag = protoField.int32_value;

            protoField = m_field_list[2];
            refine_value = protoField.int32_value;

            protoField = m_field_list[3];
            upgrade_flag = protoField.int32_value;
        }
    }
}
