/*
 * Carries item_id, pkg_type and pkg_index as three 32-bit ProtoMessage slots in declaration order.
 * Serialize copies the fields into slots 0 to 2 and then calls serialize_stream. Deserialize
 * resets, unserializes, and copies each slot back into its field.
 */
using System;

namespace Proto
{
    public class Proto11400650 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 item_id;
        public Int32 pkg_type;
        public Int32 pkg_index;

        /// <summary>
        /// m_field_size is set first, then init_fields runs, and reset then indexes slots 0 to 2,
        /// so the count must cover every slot those methods touch.
        /// </summary>
        public Proto11400650() : base()
        {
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
            item_id = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            pkg_type = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            pkg_index = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400650>("Proto11400650", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: item_id 8, pkg_type 2 and pkg_index 15 go into the int32_value of slots 0,
            // 1 and 2.
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = pkg_type;
            m_field_list[2].int32_value = pkg_index;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // Zeroing everything first means a recycled instance starts from 0 before the stream
            // is read.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            item_id = protoField.int32_value;

            protoField = m_field_list[1];
            pkg_type = protoField.int32_value;

            protoField = m_field_list[2];
            pkg_index = protoField.int32_value;
        }
    }
}
