/*
 * Carries pkg_index, is_auto_buy and is_batch_refine as three 32-bit values in ProtoMessage slots
 * 0 to 2. Serialize copies them into the slots before serialize_stream runs. Deserialize resets,
 * unserializes, and copies the slots back.
 */
using System;

namespace Proto
{
    public class Proto11400601 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 pkg_index;
        /// <summary>
        /// Both is_ fields are plain Int32 values, and nothing in this class limits them to 0 or 1.
        /// </summary>
        public Int32 is_auto_buy;
        public Int32 is_batch_refine;

        /// <summary>
        /// m_field_size is 3 because reset, Serialize and Deserialize each index slots 0, 1 and 2.
        /// Adding a field means raising this count and adding the slot at the same position in all
        /// three methods.
        /// </summary>
        public Proto11400601() : base()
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
            pkg_index = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            is_auto_buy = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            is_batch_refine = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400601>("Proto11400601", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: pkg_index 4, is_auto_buy 1 and is_batch_refine 0 become 4, 1 and 0 in slots
            // 0, 1 and 2.
            m_field_list[0].int32_value = pkg_index;
            m_field_list[1].int32_value = is_auto_buy;
            m_field_list[2].int32_value = is_batch_refine;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset runs first so each slot starts at 0 on a pooled instance before
            // unserialize_stream fills it.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            pkg_index = protoField.int32_value;

            protoField = m_field_list[1];
            is_auto_buy = protoField.int32_value;

            protoField = m_field_list[2];
            is_batch_refine = protoField.int32_value;
        }
    }
}
