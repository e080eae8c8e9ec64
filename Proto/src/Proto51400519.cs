/*
 * Carries three soul and value pairs (sky, earth and life), a beast_id and a force value in eight
 * ProtoMessage slots, in declaration order. The beast id is 64-bit; every other value is 32-bit.
 * Serialize copies the fields into slots 0 to 7 and then calls serialize_stream. Deserialize
 * resets, calls unserialize_stream, and copies the slots back in the same order.
 */
using System;

namespace Proto
{
    public class Proto51400519 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// sky_soul and sky_value use slots 0 and 1, earth_soul and earth_value slots 2 and 3, and
        /// life_soul and life_value slots 4 and 5.
        /// </summary>
        public Int32 sky_soul;
        public Int32 sky_value;
        public Int32 earth_soul;
        public Int32 earth_value;
        public Int32 life_soul;
        public Int32 life_value;
        /// <summary>
        /// beast_id is slot 6, the only FIELD_INT64 slot, so it goes through int64_value, while all
        /// the other slots use int32_value.
        /// </summary>
        public Int64 beast_id;
        /// <summary>
        /// force is the last slot, index 7.
        /// </summary>
        public Int32 force;

        public Proto51400519() : base()
        {
            // Eight slots, matching indices 0 to 7 in reset, Serialize and Deserialize. If
            // init_fields creates only m_field_size slots, a smaller count would make reset fail
            // on m_field_list[7].
            m_field_size = 8;
            init_fields();
            reset();
        }
        
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            // Each slot's type is set here as well as its value. Serialize and Deserialize depend
            // on these types to pick int32_value or int64_value.
            field_1.field_type = ProtoField.FIELD_INT32;
            field_1.int32_value = 0;
            sky_soul = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            sky_value = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            field_3.field_type = ProtoField.FIELD_INT32;
            field_3.int32_value = 0;
            earth_soul = 0;

            // field 4
            ProtoField field_4 = m_field_list[3];
            field_4.field_type = ProtoField.FIELD_INT32;
            field_4.int32_value = 0;
            earth_value = 0;

            // field 5
            ProtoField field_5 = m_field_list[4];
            field_5.field_type = ProtoField.FIELD_INT32;
            field_5.int32_value = 0;
            life_soul = 0;

            // field 6
            ProtoField field_6 = m_field_list[5];
            field_6.field_type = ProtoField.FIELD_INT32;
            field_6.int32_value = 0;
            life_value = 0;

            // field 7
            ProtoField field_7 = m_field_list[6];
            field_7.field_type = ProtoField.FIELD_INT64;
            field_7.int64_value = 0;
            beast_id = 0;

            // field 8
            ProtoField field_8 = m_field_list[7];
            field_8.field_type = ProtoField.FIELD_INT32;
            field_8.int32_value = 0;
            force = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400519>("Proto51400519", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = sky_soul;
            m_field_list[1].int32_value = sky_value;
            m_field_list[2].int32_value = earth_soul;
            m_field_list[3].int32_value = earth_value;
            m_field_list[4].int32_value = life_soul;
            m_field_list[5].int32_value = life_value;
            // Example: beast_id 123456789012 is larger than Int32's maximum of 2147483647, which
            // is why slot 6 carries it as int64_value. force then goes back to int32_value in slot
            // 7.
            m_field_list[6].int64_value = beast_id;
            m_field_list[7].int32_value = force;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset zeroes all eight slots and fields first, so a reused pooled instance starts
            // from 0 before unserialize_stream fills the slots.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            sky_soul = protoField.int32_value;

            protoField = m_field_list[1];
            sky_value = protoField.int32_value;

            protoField = m_field_list[2];
            earth_soul = protoField.int32_value;

            protoField = m_field_list[3];
            earth_value = protoField.int32_value;

            protoField = m_field_list[4];
            life_soul = protoField.int32_value;

            protoField = m_field_list[5];
            life_value = protoField.int32_value;

            protoField = m_field_list[6];
            // The 64-bit read must match the FIELD_INT64 type given to slot 6 in reset.
            beast_id = protoField.int64_value;

            protoField = m_field_list[7];
            force = protoField.int32_value;
        }
    }
}
