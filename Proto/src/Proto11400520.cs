/*
 * Moves beast_id (64-bit) and soul_type and auto_buy (both 32-bit) through three ProtoMessage
 * slots, in declaration order. Serialize copies the fields into slots 0 to 2 and then calls
 * serialize_stream. Deserialize resets, calls unserialize_stream, and copies the slots back in the
 * same order.
 */
using System;

namespace Proto
{
    public class Proto11400520 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 beast_id;
        public Int32 soul_type;
        public Int32 auto_buy;

        public Proto11400520() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// reset sets each slot's type as well as zeroing it: slot 0 is FIELD_INT64 and slots 1 and
        /// 2 are FIELD_INT32. Serialize and Deserialize must use the int64_value or int32_value
        /// member that matches each slot's type.
        /// </summary>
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
            soul_type = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            auto_buy = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400520>("Proto11400520", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: beast_id 9001, soul_type 2 and auto_buy 0 become 9001, 2 and 0 in slots 0,
            // 1 and 2 before serialize_stream runs.
            m_field_list[0].int64_value = beast_id;
            m_field_list[1].int32_value = soul_type;
            m_field_list[2].int32_value = auto_buy;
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
            soul_type = protoField.int32_value;

            protoField = m_field_list[2];
            auto_buy = protoField.int32_value;
        }
    }
}
