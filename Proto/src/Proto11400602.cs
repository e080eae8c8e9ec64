/*
 * Wraps one 32-bit pkg_index in slot 0 of the ProtoMessage field list. Serialize copies the field
 * into the slot and then writes the stream; Deserialize resets, reads the stream, and copies the
 * slot back.
 */
using System;

namespace Proto
{
    public class Proto11400602 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 pkg_index;

        public Proto11400602() : base()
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
        
        /// <summary>
        /// Hands the instance to ProtoFactory's recycle_instance under its type name. Dispose does
        /// not reset pkg_index itself.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400602>("Proto11400602", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = pkg_index;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            pkg_index = protoField.int32_value;
        }
    }
}
