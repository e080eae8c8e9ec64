/*
 * Wraps a single 64-bit beast_id in slot 0 of the ProtoMessage field list. Serialize pushes the
 * value into the slot before serialize_stream runs. Deserialize zeroes the slot through reset,
 * unserializes, and then reads the slot back.
 */
using System;

namespace Proto
{
    public class Proto11400508 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 beast_id;

        public Proto11400508() : base()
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
        
        /// <summary>
        /// Hands this instance to ProtoFactory's recycle_instance under its type name. Dispose does
        /// not call reset itself, so beast_id keeps its value until the next reset or Deserialize.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400508>("Proto11400508", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = beast_id;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            beast_id = protoField.int64_value;
        }
    }
}
