/*
 * Carries growth_level, growth_value, beast_id and force in four ProtoMessage slots, in
 * declaration order. Three of the slots are 32-bit; the beast id is 64-bit and sits in slot 2.
 * Serialize copies each field into its slot and then calls serialize_stream. Deserialize resets,
 * unserializes, and copies the slots back.
 */
using System;

namespace Proto
{
    public class Proto51400508 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 growth_level;
        public Int32 growth_value;
        /// <summary>
        /// beast_id maps to slot 2, typed FIELD_INT64, so it is read and written through
        /// int64_value, while slots 0, 1 and 3 use int32_value.
        /// </summary>
        public Int64 beast_id;
        public Int32 force;

        public Proto51400508() : base()
        {
            // Four slots, indexed 0 to 3 in reset, Serialize and Deserialize. A new field needs a
            // higher count and a matching slot in all three methods.
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            field_1.field_type = ProtoField.FIELD_INT32;
            field_1.int32_value = 0;
            growth_level = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            growth_value = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT64;
            field_3.int64_value = 0;
            beast_id = 0;

            // field 4
            ProtoField field_4 = m_field_list[3];
            field_4.field_type = ProtoField.FIELD_INT32;
            field_4.int32_value = 0;
            force = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400508>("Proto51400508", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = growth_level;
            m_field_list[1].int32_value = growth_value;
            // Example: growth_level 3, growth_value 120, beast_id 700001 and force 4500 put 3 and
            // 120 in slots 0 and 1, 700001 in slot 2's int64_value, and 4500 in slot 3.
            m_field_list[2].int64_value = beast_id;
            m_field_list[3].int32_value = force;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset zeroes every slot and field so that a recycled instance starts clean before
            // unserialize_stream runs.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            growth_level = protoField.int32_value;

            protoField = m_field_list[1];
            growth_value = protoField.int32_value;

            protoField = m_field_list[2];
            beast_id = protoField.int64_value;

            protoField = m_field_list[3];
            force = protoField.int32_value;
        }
    }
}
