/*
 * Moves one 64-bit beast_id through slot 0 of the inherited field list. Serialize copies the field
 * into the slot and then writes the stream; Deserialize resets, reads the stream, and copies the
 * slot back.
 */
using System;

namespace Proto
{
    public class Proto11400519 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 beast_id;

        public Proto11400519() : base()
        {
            m_field_size = 1;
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
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400519>("Proto11400519", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = beast_id;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset runs before unserialize_stream. On a reused pooled instance, slot 0 and
            // beast_id therefore start at 0 rather than holding an earlier message's value.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            beast_id = protoField.int64_value;
        }
    }
}
