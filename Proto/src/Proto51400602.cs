/*
 * Carries aim_item_id, item_id and pkg_index as three 32-bit values in ProtoMessage slots 0 to 2.
 * Serialize copies the fields into the slots and then calls serialize_stream. Deserialize resets,
 * calls unserialize_stream, and copies the slots back into the same fields.
 */
using System;

namespace Proto
{
    public class Proto51400602 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 aim_item_id;
        public Int32 item_id;
        public Int32 pkg_index;

        public Proto51400602() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Every slot is typed FIELD_INT32 here, so all reads and writes in this class go through
        /// int32_value.
        /// </summary>
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_INT32;
            field_1.int32_value = 0;
            aim_item_id = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            item_id = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            pkg_index = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400602>("Proto51400602", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: aim_item_id 30002, item_id 30001 and pkg_index 2 become 30002, 30001 and 2
            // in slots 0, 1 and 2.
            m_field_list[0].int32_value = aim_item_id;
            m_field_list[1].int32_value = item_id;
            m_field_list[2].int32_value = pkg_index;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // Clearing first keeps a recycled instance from holding an earlier message's ids
            // before the stream is read.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            aim_item_id = protoField.int32_value;

            protoField = m_field_list[1];
            item_id = protoField.int32_value;

            protoField = m_field_list[2];
            pkg_index = protoField.int32_value;
        }
    }
}
