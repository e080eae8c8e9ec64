/*
 * Carries a 64-bit beast_id and a 32-bit auto_buy through the field slots inherited from
 * ProtoMessage. Serialize copies both fields into slots 0 and 1 and then calls serialize_stream.
 * Deserialize calls reset, then unserialize_stream, then copies the slots back into the fields.
 */
using System;

namespace Proto
{
    public class Proto11400507 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 beast_id;
        public Int32 auto_buy;

        /// <summary>
        /// m_field_size is set before init_fields. reset then indexes slots 0 and 1, so both slots
        /// must exist once init_fields returns.
        /// </summary>
        public Proto11400507() : base()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_INT64;
            field_1.int64_value = 0;
            beast_id = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            auto_buy = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400507>("Proto11400507", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: beast_id 42 and auto_buy 1 put 42 into slot 0's int64_value and 1 into slot
            // 1's int32_value, which match the slot types set in reset.
            m_field_list[0].int64_value = beast_id;
            m_field_list[1].int32_value = auto_buy;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            beast_id = protoField.int64_value;

            protoField = m_field_list[1];
            auto_buy = protoField.int32_value;
        }
    }
}
