/*
 * Wraps one 32-bit pkg_index in slot 0 of the inherited field list. Serialize copies the value
 * into the slot before serialize_stream, and Deserialize resets, unserializes, and copies the slot
 * back.
 */
using System;

namespace Proto
{
    public class Proto11400604 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 pkg_index;

        public Proto11400604() : base()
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
            pkg_index = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400604>("Proto11400604", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = pkg_index;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset runs first so that slot 0 and pkg_index are 0 on a reused instance before
            // unserialize_stream fills the slot.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            pkg_index = protoField.int32_value;
        }
    }
}
