/*
 * Carries a 32-bit combine_flag followed by two 64-bit ids, main_beast and sub_beast, in three
 * ProtoMessage slots. Serialize fills the slots in declaration order and then calls
 * serialize_stream. Deserialize resets, unserializes, and copies the slots back into the same
 * fields.
 */
using System;

namespace Proto
{
    public class Proto11400521 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 combine_flag;
        public Int64 main_beast;
        public Int64 sub_beast;

        public Proto11400521() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Slot 0 is typed FIELD_INT32 and slots 1 and 2 FIELD_INT64. The accessors used in
        /// Serialize and Deserialize follow these types: int32_value for slot 0 and int64_value for
        /// slots 1 and 2.
        /// </summary>
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_INT32;
            field_1.int32_value = 0;
            combine_flag = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT64;
            field_2.int64_value = 0;
            main_beast = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT64;
            field_3.int64_value = 0;
            sub_beast = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400521>("Proto11400521", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: combine_flag 1, main_beast 1001 and sub_beast 1002 put 1 in slot 0's
            // int32_value and 1001 and 1002 in the int64_value of slots 1 and 2.
            m_field_list[0].int32_value = combine_flag;
            m_field_list[1].int64_value = main_beast;
            m_field_list[2].int64_value = sub_beast;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // Zeroing all three slots and fields first means a pooled instance starts from 0
            // before unserialize_stream fills it.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            combine_flag = protoField.int32_value;

            protoField = m_field_list[1];
            main_beast = protoField.int64_value;

            protoField = m_field_list[2];
            sub_beast = protoField.int64_value;
        }
    }
}
