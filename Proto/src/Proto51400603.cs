/*
 * Wraps one 32-bit aim_item_id in slot 0 of the ProtoMessage field list. Serialize copies it into
 * the slot before serialize_stream, and Deserialize resets, unserializes, and reads the slot back.
 */
using System;

namespace Proto
{
    public class Proto51400603 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 aim_item_id;

        public Proto51400603() : base()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_INT32;
            field_1.int32_value = 0;
            aim_item_id = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400603>("Proto51400603", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = aim_item_id;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset runs first so slot 0 and aim_item_id are 0 on a reused instance before
            // unserialize_stream fills the slot.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            aim_item_id = protoField.int32_value;
        }
    }
}
