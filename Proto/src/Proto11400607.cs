/*
 * Carries id, is_batch and is_auto_buy as three 32-bit values in ProtoMessage slots 0 to 2.
 * Serialize copies them into the slots before serialize_stream runs. Deserialize resets,
 * unserializes, and copies the slots back.
 */
using System;

namespace Proto
{
    public class Proto11400607 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 id;
        /// <summary>
        /// is_batch and is_auto_buy are plain Int32 values, and nothing here limits them to 0 or 1.
        /// </summary>
        public Int32 is_batch;
        public Int32 is_auto_buy;

        public Proto11400607() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Each slot is typed FIELD_INT32 and zeroed together with its public field, so slot and
        /// field agree after every reset.
        /// </summary>
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_INT32;
            field_1.int32_value = 0;
            id = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            is_batch = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            is_auto_buy = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400607>("Proto11400607", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: id 12, is_batch 1 and is_auto_buy 0 become 12, 1 and 0 in slots 0, 1 and 2.
            m_field_list[0].int32_value = id;
            m_field_list[1].int32_value = is_batch;
            m_field_list[2].int32_value = is_auto_buy;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset runs before unserialize_stream, so a reused instance starts from zeros.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            id = protoField.int32_value;

            protoField = m_field_list[1];
            is_batch = protoField.int32_value;

            protoField = m_field_list[2];
            is_auto_buy = protoField.int32_value;
        }
    }
}
