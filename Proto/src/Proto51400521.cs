/*
 * Carries one 64-bit main_beast, one string beast_name and twelve 32-bit values in fourteen
 * ProtoMessage slots that follow declaration order. Slot 0 is FIELD_INT64, slot 2 is FIELD_STRING,
 * and every other slot is FIELD_INT32. Serialize copies all fourteen fields into their slots and
 * then calls serialize_stream. Deserialize calls reset, then unserialize_stream, then copies each
 * slot back into its field.
 */
using System;

namespace Proto
{
    public class Proto51400521 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// main_beast maps to slot 0 and beast_sort to slot 1.
        /// </summary>
        public Int64 main_beast;
        public Int32 beast_sort;
        /// <summary>
        /// Starts as an empty string, so the field is non-null before the constructor's reset runs;
        /// reset sets the same value again.
        /// </summary>
        public String beast_name = "";
        public Int32 ability;
        public Int32 growth_lvl;
        /// <summary>
        /// sky_soul, earth_soul and life_soul use slots 5, 6 and 7.
        /// </summary>
        public Int32 sky_soul;
        public Int32 earth_soul;
        public Int32 life_soul;
        /// <summary>
        /// attack, hit, crit and force use slots 8 to 11.
        /// </summary>
        public Int32 attack;
        public Int32 hit;
        public Int32 crit;
        public Int32 force;
        /// <summary>
        /// conbine_value maps to slot 12 and total_value to slot 13, the last slot.
        /// </summary>
        public Int32 conbine_value;
        public Int32 total_value;

        public Proto51400521() : base()
        {
            // Fourteen slots, indexed 0 to 13 in reset, Serialize and Deserialize. Adding a field
            // means raising this count and adding the slot at the same position in all three
            // methods.
            m_field_size = 14;
            init_fields();
            reset();
        }
        
        public void reset()
        {   
            // field 1
            ProtoField field_1 = m_field_list[0];
            // main_beast is the only 64-bit slot. Serialize and Deserialize use int64_value for
            // slot 0, string_value for slot 2 and int32_value everywhere else.
            field_1.field_type = ProtoField.FIELD_INT64;
            field_1.int64_value = 0;
            main_beast = 0;

            // field 2
            ProtoField field_2 = m_field_list[1];
            field_2.field_type = ProtoField.FIELD_INT32;
            field_2.int32_value = 0;
            beast_sort = 0;

            // field 3
            ProtoField field_3 = m_field_list[2];
            // The only string slot. Both the slot's string_value and beast_name go back to "", not
            // null, so after reset a reused instance carries no earlier name.
            field_3.field_type = ProtoField.FIELD_STRING;
            field_3.string_value = "";
            beast_name = "";

            // field 4
            ProtoField field_4 = m_field_list[3];
            field_4.field_type = ProtoField.FIELD_INT32;
            field_4.int32_value = 0;
            ability = 0;

            // field 5
            ProtoField field_5 = m_field_list[4];
            field_5.field_type = ProtoField.FIELD_INT32;
            field_5.int32_value = 0;
            growth_lvl = 0;

            // field 6
            ProtoField field_6 = m_field_list[5];
            field_6.field_type = ProtoField.FIELD_INT32;
            field_6.int32_value = 0;
            sky_soul = 0;

            // field 7
            ProtoField field_7 = m_field_list[6];
            field_7.field_type = ProtoField.FIELD_INT32;
            field_7.int32_value = 0;
            earth_soul = 0;

            // field 8
            ProtoField field_8 = m_field_list[7];
            field_8.field_type = ProtoField.FIELD_INT32;
            field_8.int32_value = 0;
            life_soul = 0;

            // field 9
            ProtoField field_9 = m_field_list[8];
            field_9.field_type = ProtoField.FIELD_INT32;
            field_9.int32_value = 0;
            attack = 0;

            // field 10
            ProtoField field_10 = m_field_list[9];
            field_10.field_type = ProtoField.FIELD_INT32;
            field_10.int32_value = 0;
            hit = 0;

            // field 11
            ProtoField field_11 = m_field_list[10];
            field_11.field_type = ProtoField.FIELD_INT32;
            field_11.int32_value = 0;
            crit = 0;

            // field 12
            ProtoField field_12 = m_field_list[11];
            field_12.field_type = ProtoField.FIELD_INT32;
            field_12.int32_value = 0;
            force = 0;

            // field 13
            ProtoField field_13 = m_field_list[12];
            field_13.field_type = ProtoField.FIELD_INT32;
            field_13.int32_value = 0;
            conbine_value = 0;

            // field 14
            ProtoField field_14 = m_field_list[13];
            field_14.field_type = ProtoField.FIELD_INT32;
            field_14.int32_value = 0;
            total_value = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400521>("Proto51400521", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Example: main_beast 5000001, beast_sort 3 and beast_name "Tiger" put 5000001 in slot
            // 0's int64_value, 3 in slot 1's int32_value and "Tiger" in slot 2's string_value. The
            // remaining eleven ints follow in slots 3 to 13.
            m_field_list[0].int64_value = main_beast;
            m_field_list[1].int32_value = beast_sort;
            // The string goes through string_value, matching the FIELD_STRING type that reset
            // gives slot 2.
            m_field_list[2].string_value = beast_name;
            m_field_list[3].int32_value = ability;
            m_field_list[4].int32_value = growth_lvl;
            m_field_list[5].int32_value = sky_soul;
            m_field_list[6].int32_value = earth_soul;
            m_field_list[7].int32_value = life_soul;
            m_field_list[8].int32_value = attack;
            m_field_list[9].int32_value = hit;
            m_field_list[10].int32_value = crit;
            m_field_list[11].int32_value = force;
            m_field_list[12].int32_value = conbine_value;
            m_field_list[13].int32_value = total_value;
            serialize_stream(stream); 
        }    
        
        public override void Deserialize(ProtoReaderStream stream)
        {    
            // reset clears all fourteen slots and fields, including beast_name to "", before
            // unserialize_stream fills the slots.
            reset();
            unserialize_stream(stream);

            ProtoField protoField = null;

            protoField = m_field_list[0];
            main_beast = protoField.int64_value;

            protoField = m_field_list[1];
            beast_sort = protoField.int32_value;

            protoField = m_field_list[2];
            // beast_name takes whatever string the slot holds after unserialize_stream; reset had
            // set it to "" beforehand.
            beast_name = protoField.string_value;

            protoField = m_field_list[3];
            ability = protoField.int32_value;

            protoField = m_field_list[4];
            growth_lvl = protoField.int32_value;

            protoField = m_field_list[5];
            sky_soul = protoField.int32_value;

            protoField = m_field_list[6];
            earth_soul = protoField.int32_value;

            protoField = m_field_list[7];
            life_soul = protoField.int32_value;

            protoField = m_field_list[8];
            attack = protoField.int32_value;

            protoField = m_field_list[9];
            hit = protoField.int32_value;

            protoField = m_field_list[10];
            crit = protoField.int32_value;

            protoField = m_field_list[11];
            force = protoField.int32_value;

            protoField = m_field_list[12];
            conbine_value = protoField.int32_value;

            protoField = m_field_list[13];
            // total_value is read from slot 13, the last slot set up by init_fields and reset.
            total_value = protoField.int32_value;
        }
    }
}
