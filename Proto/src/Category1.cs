/*
 * Pooled message classes that keep public fields and an indexed list of ProtoField slots in step.
 * Each constructor sets m_field_size, calls init_fields() and then reset(), which stamps every
 * slot's type code and zeroes both the slots and the fields. Serialize copies the public fields
 * into the slots and hands the list to serialize_stream. Deserialize resets, lets
 * unserialize_stream fill the slots, then copies each slot back out by the same index. Nested
 * messages and lists sit in slots by reference, and ProtoItem, ProtoEquip and ProtoChatInfo give a
 * replaced nested instance back to the factory pool through its Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Message with four slots in a fixed order. The slot index is the wire position, so reordering
    /// the slots changes the format.
    /// </summary>
    public class ProtoSceneAddress : ProtoMessage, IDisposable, IObjectInPool
    {
         /// <summary>
         /// Callers read and set these public fields. The slots see the values only inside
         /// Serialize and Deserialize, so changing a field between those calls leaves m_field_list
         /// untouched.
         /// </summary>
         public int          scene_id;
         public string       address = "";
         public int          port;
         public string       domain = "";         
         
         public ProtoSceneAddress() : base()
         {
            // m_field_size must be set before init_fields(), and it must match the number of slots
            // that reset() touches.
            m_field_size = 4;
            init_fields();
            // reset() is the only method in this class that sets the slots' type codes, because
            // Serialize writes values alone. Without this call the slots would carry no type from
            // this class.
            reset();
         }

         /// <summary>
         /// Resets both the wire slots and the public fields. Deserialize relies on this so that
         /// values from a previous use of a pooled instance do not carry over.
         /// </summary>
         public void reset()
         {
            // ProtoField is a class, so value is a reference into the list. Each assignment below
            // changes the slot itself, not a copy.
            var field_list = m_field_list;
            ProtoField value;

            value = field_list[0];
            // Code 1 is int32. The int32 view covers only the low 4 of the slot's 8 shared numeric
            // bytes, so the high 4 keep whatever they held before.
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            scene_id = 0;

            value = field_list[1];
            value.field_type = ProtoField.FIELD_STRING;
            // Both the slot and the field get "", the same value as the field initializer, so a
            // pooled instance starts out looking like a new one.
            value.string_value = "";
            address = "";

            value = field_list[2];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            port = 0;

            value = field_list[3];
            value.field_type = ProtoField.FIELD_STRING;
            value.string_value = "";
            domain = "";
         }

         /// <summary>
         /// Returns this instance to the factory pool, it is not freed. Do not use it after this
         /// call.
         /// </summary>
         public void Dispose()
         {
             // The generic type and the name string both identify the pool. Every class in this
             // file passes its own class name, so a rename has to change both.
             ProtoFactory.Instance().recycle_instance<ProtoSceneAddress>("ProtoSceneAddress", this);
         }

         /// <summary>
         /// The public fields are the source of truth. They are copied into the slots just before
         /// writing.
         /// </summary>
         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            // Only values are copied here, and the slot types stay as reset() left them. For
            // example, scene_id 12 and port 7000 land in slots 0 and 2 before serialize_stream
            // reads the list.
            field_list[0].int32_value = scene_id;
            field_list[1].string_value = address;
            field_list[2].int32_value = port;
            field_list[3].string_value = domain;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            // Reset first so that any slot the stream leaves unset reads as zero or empty.
            reset();

            // The reads below rely on unserialize_stream leaving its results in m_field_list, at
            // the same indexes Serialize writes from.
            unserialize_stream(stream);
            
            ProtoField field = null;
            field = m_field_list[0];
            scene_id = field.int32_value;

            field = m_field_list[1];
            address = field.string_value;

            field = m_field_list[2];
            port = field.int32_value;

            field = m_field_list[3];
            // domain takes the slot's string as it is, so if the stream stored null there, the
            // field becomes null rather than "".
            domain = field.string_value;
         }
    }

    /// <summary>
    /// Two-slot message. Both slots are int32 (type 1).
    /// </summary>
    public class ProtoCoord : ProtoMessage, IDisposable, IObjectInPool
    {
         /// <summary>
         /// Slot 0 carries pixel_x and slot 1 carries pixel_y. The wire order comes from the
         /// indexes in Serialize and Deserialize, not from the order of these declarations.
         /// </summary>
         public int          pixel_x;
         public int          pixel_y;         
         
         public ProtoCoord() : base()
         {
            m_field_size = 2;
            init_fields();
            // Runs after init_fields() so that the two slots get code 1 and the fields start at 0.
            reset();
         }

         /// <summary>
         /// Called by the constructor and at the start of every Deserialize, so it runs on both
         /// fresh and pooled instances.
         /// </summary>
         public void reset()
         {
            var field_list = m_field_list;
            ProtoField value;

            value = field_list[0];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            pixel_x = 0;

            value = field_list[1];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            pixel_y = 0;
         }

         public void Dispose()
         {
             ProtoFactory.Instance().recycle_instance<ProtoCoord>("ProtoCoord", this);
         }

         /// <summary>
         /// Example: pixel_x 320 and pixel_y 240 are copied to slots 0 and 1, and then
         /// serialize_stream works from the list.
         /// </summary>
         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            field_list[0].int32_value = pixel_x;
            field_list[1].int32_value = pixel_y;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            reset();

            unserialize_stream(stream);
            
            ProtoField field = null;
            field = m_field_list[0];
            // Read in slot order. A pixel_x missing from the stream reads as the 0 that reset()
            // just stored.
            pixel_x = field.int32_value;

            field = m_field_list[1];
            pixel_y = field.int32_value;
         }
    }

    /// <summary>
    /// Five-slot message. All slots are int32.
    /// </summary>
    public class ProtoSkill : ProtoMessage, IDisposable, IObjectInPool
    {
         /// <summary>
         /// Five int32 slots in declaration order, from skill_id at index 0 to use_times at index
         /// 4.
         /// </summary>
         public int          skill_id;
         public int          skill_level;
         public int          use_sec;
         public int          use_usec;
         public int          use_times;         
         
         public ProtoSkill() : base()
         {
            m_field_size = 5;
            init_fields();
            reset();
         }

         /// <summary>
         /// Every slot here is int32, so the five blocks are identical. A new field needs a sixth
         /// block here, matching lines in Serialize and Deserialize, and a larger m_field_size.
         /// </summary>
         public void reset()
         {
            var field_list = m_field_list;
            ProtoField value;

            value = field_list[0];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            skill_id = 0;

            value = field_list[1];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            skill_level = 0;

            value = field_list[2];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            use_sec = 0;

            value = field_list[3];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            use_usec = 0;

            value = field_list[4];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            use_times = 0;
         }

         public void Dispose()
         {
             ProtoFactory.Instance().recycle_instance<ProtoSkill>("ProtoSkill", this);
         }

         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            // Each field goes to the slot at its declaration position. For example, use_usec, the
            // fourth field, goes to index 3.
            field_list[0].int32_value = skill_id;
            field_list[1].int32_value = skill_level;
            field_list[2].int32_value = use_sec;
            field_list[3].int32_value = use_usec;
            field_list[4].int32_value = use_times;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            reset();

            // After this call the five slots hold the decoded ints, and they are read back in
            // index order below.
            unserialize_stream(stream);
            
            ProtoField field = null;
            field = m_field_list[0];
            skill_id = field.int32_value;

            field = m_field_list[1];
            skill_level = field.int32_value;

            field = m_field_list[2];
            use_sec = field.int32_value;

            field = m_field_list[3];
            use_usec = field.int32_value;

            field = m_field_list[4];
            use_times = field.int32_value;
         }
    }

    /// <summary>
    /// Four-slot message. All slots are int32.
    /// </summary>
    public class ProtoMoney : ProtoMessage, IDisposable, IObjectInPool
    {
         /// <summary>
         /// Slot order is copper 0, gold 1, bind_gold 2, bind_copper 3. Changing any index changes
         /// what the other side reads as which amount.
         /// </summary>
         public int          copper;
         public int          gold;
         public int          bind_gold;
         public int          bind_copper;         
         
         public ProtoMoney() : base()
         {
            m_field_size = 4;
            init_fields();
            reset();
         }

         /// <summary>
         /// All four amounts return to 0, the same state a new instance starts in.
         /// </summary>
         public void reset()
         {
            var field_list = m_field_list;
            ProtoField value;

            value = field_list[0];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            copper = 0;

            value = field_list[1];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            gold = 0;

            value = field_list[2];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            bind_gold = 0;

            value = field_list[3];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            bind_copper = 0;
         }

         public void Dispose()
         {
             ProtoFactory.Instance().recycle_instance<ProtoMoney>("ProtoMoney", this);
         }

         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            // Amounts are plain int copies, and nothing here checks their range or sign.
            field_list[0].int32_value = copper;
            field_list[1].int32_value = gold;
            field_list[2].int32_value = bind_gold;
            field_list[3].int32_value = bind_copper;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            reset();

            unserialize_stream(stream);
            
            ProtoField field = null;
            field = m_field_list[0];
            // If the stream sets gold but not copper, copper stays at the 0 from reset().
            copper = field.int32_value;

            field = m_field_list[1];
            gold = field.int32_value;

            field = m_field_list[2];
            bind_gold = field.int32_value;

            field = m_field_list[3];
            bind_copper = field.int32_value;
         }
    }

    /// <summary>
    /// Eighteen-slot message. It mixes int32 (1), int64 (2), uint64 (4), nested messages (8) and
    /// int arrays (101).
    /// </summary>
    public class ProtoItem : ProtoMessage, IDisposable, IObjectInPool
    {
         /// <summary>
         /// Slots 0 to 3 hold index, id, amount and bind as int32.
         /// </summary>
         public int          index;
         public int          id;
         public int          amount;
         public int          bind;
         /// <summary>
         /// This nested message comes from the factory, so it may be a pooled instance. The item
         /// owns it and disposes it when it is replaced in Deserialize.
         /// </summary>
         public ProtoEquip   equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
         /// <summary>
         /// Slot 5 is handled like equipment. It is created here, reset and rebound by reset(), and
         /// replaced in Deserialize after the old instance is disposed.
         /// </summary>
         public ProtoTreasure treausure = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure;
         public int          use_times;
         /// <summary>
         /// use_tick and unique_id are int64 slots (code 2) at indexes 7 and 9, and they use all 8
         /// numeric bytes of their slot.
         /// </summary>
         public long         use_tick;
         public int          new_tag;
         public long         unique_id;
         public int          force;
         /// <summary>
         /// timeout is the only uint64 slot (code 4), at index 11.
         /// </summary>
         public ulong        timeout;
         public int          out_time_item_id;
         public int          out_time_item_amount;
         public int          out_time_item_bind;
         public int          tips_level;
         /// <summary>
         /// tips_time_map and tips_status_map are int32 lists in slots 16 and 17 (code 101, a list
         /// of code 1).
         /// </summary>
         public List<int>    tips_time_map = new List<int>();
         public List<int>    tips_status_map = new List<int>();
         
         public ProtoItem() : base()
         {
            // Eighteen slots, indexes 0 to 17, in the order reset() stamps them.
            m_field_size = 18;
            init_fields();
            // Field initializers run before the base constructor, so equipment and treausure
            // already exist here and reset() only resets them. If the factory gave null, reset()
            // asks it again.
            reset();
         }

         public void reset()
         {
            var field_list = m_field_list;
            ProtoField value;

            value = field_list[0];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            index = 0;

            value = field_list[1];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            id = 0;

            value = field_list[2];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            amount = 0;

            value = field_list[3];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            bind = 0;

            // Type 8 slots also need the type name, presumably so the reader knows which message
            // to create.
            value = field_list[4];
            value.field_type = ProtoField.FIELD_STRUCT;
            value.field_type_name = "ProtoEquip";
            // Reuse the existing nested instance by resetting it. A new one is created only if it
            // was taken away, for example set to null.
            if (equipment != null)
            {
                // equipment.reset() in turn resets its fashion_info and disposes its jewel and
                // refine pairs, so one ProtoItem reset clears the whole nested tree.
                equipment.reset();
            } 
            else 
            {
                equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
            }
            // After this line the slot and the field refer to one object, until Deserialize
            // separates them.
            value.object_value = equipment;

            value = field_list[5];
            value.field_type = ProtoField.FIELD_STRUCT;
            value.field_type_name = "ProtoTreasure";
            if (treausure != null)
            {
                treausure.reset();
            } 
            else 
            {
                treausure = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure;
            }
            value.object_value = treausure;

            value = field_list[6];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            use_times = 0;

            value = field_list[7];
            // Code 2 writes int64_value, which clears all 8 numeric bytes, unlike the int32 slots.
            value.field_type = ProtoField.FIELD_INT64;
            value.int64_value = 0;
            use_tick = 0;

            value = field_list[8];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            new_tag = 0;

            value = field_list[9];
            value.field_type = ProtoField.FIELD_INT64;
            value.int64_value = 0;
            unique_id = 0;

            value = field_list[10];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            force = 0;

            value = field_list[11];
            // Code 4. Setting uint64_value to 0 likewise zeroes all 8 bytes.
            value.field_type = ProtoField.FIELD_UINT64;
            value.uint64_value = 0;
            timeout = 0;

            value = field_list[12];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            out_time_item_id = 0;

            value = field_list[13];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            out_time_item_amount = 0;

            value = field_list[14];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            out_time_item_bind = 0;

            value = field_list[15];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            tips_level = 0;

            value = field_list[16];
            // Code 101: is_array() is true because 101 / 100 * 100 is 100, and base_field_type()
            // is 101 % 100 = 1, which is int32.
            value.field_type = ProtoField.FIELD_LIST_INT32;
            // The member list is cleared first. After a Serialize it is the same list the slot
            // holds, in which case the Clear below finds it already empty.
            tips_time_map.Clear();
            // Deserialize nulls this slot after taking its list, so the first reset afterwards
            // rebinds the slot to the member list. Otherwise the slot's current list is only
            // cleared.
            if (value.object_value == null)
            {
                value.object_value = tips_time_map;
            } 
            else 
            {
                (value.object_value as IList).Clear();
            }

            value = field_list[17];
            value.field_type = ProtoField.FIELD_LIST_INT32;
            tips_status_map.Clear();
            if (value.object_value == null)
            {
                value.object_value = tips_status_map;
            } 
            else 
            {
                (value.object_value as IList).Clear();
            }
         }

         public void Dispose()
         {
             ProtoFactory.Instance().recycle_instance<ProtoItem>("ProtoItem", this);
         }

         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            // Slots 0 to 3 take plain copies of the values. For example, amount 20 goes into slot
            // 2.
            field_list[0].int32_value = index;
            field_list[1].int32_value = id;
            field_list[2].int32_value = amount;
            field_list[3].int32_value = bind;
            // Nested objects and lists are bound by reference, so the writer sees the live member
            // objects.
            field_list[4].object_value = equipment;
            field_list[5].object_value = treausure;
            field_list[6].int32_value = use_times;
            field_list[7].int64_value = use_tick;
            field_list[8].int32_value = new_tag;
            field_list[9].int64_value = unique_id;
            field_list[10].int32_value = force;
            field_list[11].uint64_value = timeout;
            field_list[12].int32_value = out_time_item_id;
            field_list[13].int32_value = out_time_item_amount;
            field_list[14].int32_value = out_time_item_bind;
            field_list[15].int32_value = tips_level;
            // If a caller has replaced tips_time_map with another list, this line makes the slot
            // follow it, so the writer sees the member's current list.
            field_list[16].object_value = tips_time_map;
            field_list[17].object_value = tips_status_map;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            // reset() resets the current equipment and treausure and binds them to slots 4 and 5
            // before the stream is read.
            reset();

            // After this call, slots 4, 5, 16 and 17 hold whatever objects the stream left there,
            // and those objects are adopted below.
            unserialize_stream(stream);
            
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;

            field = m_field_list[1];
            id = field.int32_value;

            field = m_field_list[2];
            amount = field.int32_value;

            field = m_field_list[3];
            bind = field.int32_value;

            // Dispose the current nested message back to the pool, then adopt the one the stream
            // filled in. The slot is nulled so that a later reset cannot clear or reuse the
            // adopted object.
            field = m_field_list[4];
            if (equipment != null)
            {
                equipment.Dispose();
            }
            // The as cast gives null when the slot holds no ProtoEquip. In that case the next
            // reset() takes a fresh instance from the factory.
            equipment = field.object_value as ProtoEquip;
            field.object_value = null;


            field = m_field_list[5];
            if (treausure != null)
            {
                treausure.Dispose();
            }
            // Same swap for slot 5: the old treausure goes to the pool, the decoded ProtoTreasure
            // is kept, and the slot is cleared.
            treausure = field.object_value as ProtoTreasure;
            field.object_value = null;


            field = m_field_list[6];
            use_times = field.int32_value;

            field = m_field_list[7];
            // The full 8-byte value comes back, so a use_tick above int.MaxValue, such as
            // 5000000000, is kept.
            use_tick = field.int64_value;

            field = m_field_list[8];
            new_tag = field.int32_value;

            field = m_field_list[9];
            unique_id = field.int64_value;

            field = m_field_list[10];
            force = field.int32_value;

            field = m_field_list[11];
            // Read through the uint64 view, so values above long.MaxValue stay positive here.
            timeout = field.uint64_value;

            field = m_field_list[12];
            out_time_item_id = field.int32_value;

            field = m_field_list[13];
            out_time_item_amount = field.int32_value;

            field = m_field_list[14];
            out_time_item_bind = field.int32_value;

            field = m_field_list[15];
            tips_level = field.int32_value;

            field = m_field_list[16];
            // Adopts the list from the slot. The member becomes null if the slot holds no
            // List<int>.
            tips_time_map = field.object_value as List<int>;
            field.object_value = null;


            field = m_field_list[17];
            // Same adoption for the status list. The slot is left null so that the next reset()
            // rebinds the member list.
            tips_status_map = field.object_value as List<int>;
            field.object_value = null;

         }
    }

    /// <summary>
    /// Five-slot message. Slots 3 and 4 are arrays of nested ProtoPairObj messages (type 108).
    /// </summary>
    public class ProtoEquip : ProtoMessage, IDisposable, IObjectInPool
    {
         /// <summary>
         /// refine_level is slot 0 and refine_degree is slot 2, with the nested fashion_info
         /// between them at slot 1.
         /// </summary>
         public int          refine_level;
         /// <summary>
         /// Created by the factory before the base constructor runs. reset() rebinds it to slot 1,
         /// and Deserialize swaps it for the decoded instance.
         /// </summary>
         public ProtoFashionInfo fashion_info = ProtoFactory.Instance().create_instance("ProtoFashionInfo") as ProtoFashionInfo;
         public int          refine_degree;
         /// <summary>
         /// Lists of pooled ProtoPairObj elements. The equip owns the elements and disposes them in
         /// reset() before clearing the lists.
         /// </summary>
         public List<ProtoPairObj> jewel_lists = new List<ProtoPairObj>();
         public List<ProtoPairObj> refine_lists = new List<ProtoPairObj>();
         
         public ProtoEquip() : base()
         {
            m_field_size = 5;
            init_fields();
            reset();
         }

         public void reset()
         {
            var field_list = m_field_list;
            ProtoField value;

            value = field_list[0];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            refine_level = 0;

            value = field_list[1];
            // Code 8, with the type name ProtoFashionInfo, which is the same factory name used to
            // create fashion_info.
            value.field_type = ProtoField.FIELD_STRUCT;
            value.field_type_name = "ProtoFashionInfo";
            if (fashion_info != null)
            {
                fashion_info.reset();
            } 
            else 
            {
                fashion_info = ProtoFactory.Instance().create_instance("ProtoFashionInfo") as ProtoFashionInfo;
            }
            value.object_value = fashion_info;

            value = field_list[2];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            refine_degree = 0;

            value = field_list[3];
            // Code 108: is_array() is true and base_field_type() is 108 % 100 = 8, a list of
            // nested messages named by field_type_name.
            value.field_type = ProtoField.FIELD_LIST_STRUCT;
            value.field_type_name = "ProtoPairObj";
            // Each pooled element is disposed before the list is cleared, so the elements go back
            // to the pool instead of being dropped.
            if (jewel_lists != null && jewel_lists.Count > 0)
            {
                for (int i = 0; i < jewel_lists.Count; i += 1)
                {
                    // Elements are disposed while still in the list and removed only afterwards,
                    // so Count stays fixed during the loop. A list of 3 pairs sends 3 instances
                    // back before Clear.
                    jewel_lists[i].Dispose();
                }

                jewel_lists.Clear();
            }
            // Bind the member list on first use, or after Deserialize has nulled the slot.
            // Otherwise only clear the list the slot already holds.
            if (value.object_value == null)
            {
                // The slot is null here on a reset that follows Deserialize, which cleared it.
                // Once it is bound, the slot and jewel_lists are the same list.
                value.object_value = jewel_lists;
            } 
            else 
            {
                (value.object_value as IList).Clear();
            }

            value = field_list[4];
            value.field_type = ProtoField.FIELD_LIST_STRUCT;
            value.field_type_name = "ProtoPairObj";
            // Same dispose-then-clear for refine_lists, which uses slot 4.
            if (refine_lists != null && refine_lists.Count > 0)
            {
                for (int i = 0; i < refine_lists.Count; i += 1)
                {
                    refine_lists[i].Dispose();
                }

                refine_lists.Clear();
            }
            if (value.object_value == null)
            {
                value.object_value = refine_lists;
            } 
            else 
            {
                (value.object_value as IList).Clear();
            }
         }

         public void Dispose()
         {
             ProtoFactory.Instance().recycle_instance<ProtoEquip>("ProtoEquip", this);
         }

         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            field_list[0].int32_value = refine_level;
            // Serialize rebinds the nested and list slots every time, so a list the caller
            // replaced with a new one is still the one written.
            field_list[1].object_value = fashion_info;
            field_list[2].int32_value = refine_degree;
            field_list[3].object_value = jewel_lists;
            field_list[4].object_value = refine_lists;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            // reset() has already disposed the old pairs and emptied both member lists, so the
            // copying below starts from empty lists.
            reset();

            unserialize_stream(stream);
            
            ProtoField field = null;
            // Holds each list slot's content as a non-generic IList, so the elements can be walked
            // without knowing the list's element type.
            IList field_object_value = null;
            field = m_field_list[0];
            refine_level = field.int32_value;

            // Same ownership handover as the other nested fields: recycle the old instance and
            // keep the decoded one.
            field = m_field_list[1];
            if (fashion_info != null)
            {
                // The old fashion_info goes back to the pool before the decoded one, if any, takes
                // its place.
                fashion_info.Dispose();
            }
            // A slot without a ProtoFashionInfo leaves fashion_info null until the next reset()
            // creates one.
            fashion_info = field.object_value as ProtoFashionInfo;
            field.object_value = null;

            field = m_field_list[2];
            refine_degree = field.int32_value;

            // Unlike the nested messages, the decoded elements are copied into the existing member
            // list. The slot's list is then cleared so that the elements belong only to the member
            // list.
            field = m_field_list[3];
            // The slot is cleared before copying, so from here the decoded list is reachable only
            // through field_object_value.
            field_object_value = field.object_value as IList;
            field.object_value = null;
            if (field_object_value != null)
            {
                for (int i = 0; i < field_object_value.Count; i += 1)
                {
                    // Each element is cast with as, so an entry that is not a ProtoPairObj would
                    // be added as null. With 2 decoded pairs, jewel_lists ends with Count 2.
                    jewel_lists.Add(field_object_value[i] as ProtoPairObj);
                }
                field_object_value.Clear();
            }

            // Slot 4 gets the same copy-and-clear treatment into refine_lists.
            field = m_field_list[4];
            field_object_value = field.object_value as IList;
            field.object_value = null;
            if (field_object_value != null)
            {
                for (int i = 0; i < field_object_value.Count; i += 1)
                {
                    refine_lists.Add(field_object_value[i] as ProtoPairObj);
                }
                field_object_value.Clear();
            }
         }
    }

    /// <summary>
    /// Twenty-six-slot message. It holds ints, int64 ids, strings and one nested ProtoFlaunt at
    /// slot 20.
    /// </summary>
    public class ProtoChatInfo : ProtoMessage, IDisposable, IObjectInPool
    {
         /// <summary>
         /// channel and type are slots 0 and 1. The mapping follows declaration order up to
         /// scene_id at slot 25.
         /// </summary>
         public int          channel;
         public int          type;
         /// <summary>
         /// voice_id, role_id and target_id are the int64 slots (code 2), at indexes 2, 4 and 13.
         /// </summary>
         public long         voice_id;
         public int          voice_len;
         public long         role_id;
         /// <summary>
         /// The string fields start as "", the same value reset() gives them. They sit at slots 5,
         /// 12, 14 and 23.
         /// </summary>
         public string       name = "";
         public int          sex;
         public int          level;
         public int          vip;
         public int          team;
         public int          label;
         public int          time;
         public string       content = "";
         public long         target_id;
         public string       target_name = "";
         public int          target_sex;
         public int          target_level;
         public int          target_vip;
         public int          target_team;
         public int          target_label;
         /// <summary>
         /// The only nested message in this class, at slot 20. It is created by the factory, reset
         /// and rebound by reset(), and replaced during Deserialize.
         /// </summary>
         public ProtoFlaunt  flaunt_detail = ProtoFactory.Instance().create_instance("ProtoFlaunt") as ProtoFlaunt;
         public int          career;
         public int          permission;
         public string       server_prev = "";
         public int          server_id;
         public int          scene_id;
         
         public ProtoChatInfo() : base()
         {
            // Twenty-six slots, indexes 0 to 25. A new field needs slot 26, a larger m_field_size,
            // and matching code in reset, Serialize and Deserialize.
            m_field_size = 26;
            init_fields();
            reset();
         }

         /// <summary>
         /// Called by the constructor and by every Deserialize. It also resets flaunt_detail, so
         /// the nested message is cleared together with its parent.
         /// </summary>
         public void reset()
         {
            var field_list = m_field_list;
            ProtoField value;

            value = field_list[0];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            channel = 0;

            value = field_list[1];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            type = 0;

            value = field_list[2];
            value.field_type = ProtoField.FIELD_INT64;
            value.int64_value = 0;
            voice_id = 0;

            value = field_list[3];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            voice_len = 0;

            value = field_list[4];
            value.field_type = ProtoField.FIELD_INT64;
            value.int64_value = 0;
            role_id = 0;

            value = field_list[5];
            value.field_type = ProtoField.FIELD_STRING;
            value.string_value = "";
            name = "";

            value = field_list[6];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            sex = 0;

            value = field_list[7];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            level = 0;

            value = field_list[8];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            vip = 0;

            value = field_list[9];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            team = 0;

            value = field_list[10];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            label = 0;

            value = field_list[11];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            time = 0;

            value = field_list[12];
            value.field_type = ProtoField.FIELD_STRING;
            value.string_value = "";
            content = "";

            value = field_list[13];
            value.field_type = ProtoField.FIELD_INT64;
            value.int64_value = 0;
            target_id = 0;

            value = field_list[14];
            value.field_type = ProtoField.FIELD_STRING;
            value.string_value = "";
            target_name = "";

            value = field_list[15];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            target_sex = 0;

            value = field_list[16];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            target_level = 0;

            value = field_list[17];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            target_vip = 0;

            value = field_list[18];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            target_team = 0;

            value = field_list[19];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            target_label = 0;

            // Nested slot. The instance is reset and reused here, and in Deserialize it is swapped
            // for the decoded one after the old one is disposed.
            value = field_list[20];
            value.field_type = ProtoField.FIELD_STRUCT;
            value.field_type_name = "ProtoFlaunt";
            if (flaunt_detail != null)
            {
                flaunt_detail.reset();
            } 
            else 
            {
                flaunt_detail = ProtoFactory.Instance().create_instance("ProtoFlaunt") as ProtoFlaunt;
            }
            value.object_value = flaunt_detail;

            value = field_list[21];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            career = 0;

            value = field_list[22];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            permission = 0;

            value = field_list[23];
            value.field_type = ProtoField.FIELD_STRING;
            value.string_value = "";
            server_prev = "";

            value = field_list[24];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            server_id = 0;

            value = field_list[25];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            scene_id = 0;
         }

         public void Dispose()
         {
             ProtoFactory.Instance().recycle_instance<ProtoChatInfo>("ProtoChatInfo", this);
         }

         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            // Each field lands at its declaration position. For example, name goes to slot 5, and
            // flaunt_detail goes by reference to slot 20.
            field_list[0].int32_value = channel;
            field_list[1].int32_value = type;
            field_list[2].int64_value = voice_id;
            field_list[3].int32_value = voice_len;
            field_list[4].int64_value = role_id;
            field_list[5].string_value = name;
            field_list[6].int32_value = sex;
            field_list[7].int32_value = level;
            field_list[8].int32_value = vip;
            field_list[9].int32_value = team;
            field_list[10].int32_value = label;
            field_list[11].int32_value = time;
            field_list[12].string_value = content;
            field_list[13].int64_value = target_id;
            field_list[14].string_value = target_name;
            field_list[15].int32_value = target_sex;
            field_list[16].int32_value = target_level;
            field_list[17].int32_value = target_vip;
            field_list[18].int32_value = target_team;
            field_list[19].int32_value = target_label;
            field_list[20].object_value = flaunt_detail;
            field_list[21].int32_value = career;
            field_list[22].int32_value = permission;
            field_list[23].string_value = server_prev;
            field_list[24].int32_value = server_id;
            field_list[25].int32_value = scene_id;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            reset();

            // The reads below pair with the writes in Serialize index for index. If they drifted,
            // reading slot 12 into name, for example, would show the message content as the
            // sender's name.
            unserialize_stream(stream);
            
            ProtoField field = null;
            field = m_field_list[0];
            channel = field.int32_value;

            field = m_field_list[1];
            type = field.int32_value;

            field = m_field_list[2];
            voice_id = field.int64_value;

            field = m_field_list[3];
            voice_len = field.int32_value;

            field = m_field_list[4];
            role_id = field.int64_value;

            field = m_field_list[5];
            name = field.string_value;

            field = m_field_list[6];
            sex = field.int32_value;

            field = m_field_list[7];
            level = field.int32_value;

            field = m_field_list[8];
            vip = field.int32_value;

            field = m_field_list[9];
            team = field.int32_value;

            field = m_field_list[10];
            label = field.int32_value;

            field = m_field_list[11];
            time = field.int32_value;

            field = m_field_list[12];
            content = field.string_value;

            field = m_field_list[13];
            target_id = field.int64_value;

            field = m_field_list[14];
            target_name = field.string_value;

            field = m_field_list[15];
            target_sex = field.int32_value;

            field = m_field_list[16];
            target_level = field.int32_value;

            field = m_field_list[17];
            target_vip = field.int32_value;

            field = m_field_list[18];
            target_team = field.int32_value;

            field = m_field_list[19];
            target_label = field.int32_value;

            field = m_field_list[20];
            if (flaunt_detail != null)
            {
                // Returns to the pool the flaunt_detail that reset() just cleared. The decoded one
                // replaces it below.
                flaunt_detail.Dispose();
            }
            // If the slot holds no ProtoFlaunt, flaunt_detail becomes null and the next reset()
            // takes a new one from the factory.
            flaunt_detail = field.object_value as ProtoFlaunt;
            field.object_value = null;


            field = m_field_list[21];
            career = field.int32_value;

            field = m_field_list[22];
            permission = field.int32_value;

            field = m_field_list[23];
            server_prev = field.string_value;

            field = m_field_list[24];
            server_id = field.int32_value;

            field = m_field_list[25];
            // scene_id is the last slot, index 25.
            scene_id = field.int32_value;
         }
    }

    /// <summary>
    /// Two-slot message. Both slots are int32.
    /// </summary>
    public class ProtoDelItem : ProtoMessage, IDisposable, IObjectInPool
    {
         /// <summary>
         /// del_index goes to slot 0 and del_amount to slot 1, both as int32.
         /// </summary>
         public int          del_index;
         public int          del_amount;         
         
         public ProtoDelItem() : base()
         {
            m_field_size = 2;
            init_fields();
            reset();
         }

         /// <summary>
         /// Zeroes both slots and both fields. It is called from the constructor and from
         /// Deserialize.
         /// </summary>
         public void reset()
         {
            var field_list = m_field_list;
            ProtoField value;

            value = field_list[0];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            del_index = 0;

            value = field_list[1];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            del_amount = 0;
         }

         public void Dispose()
         {
             ProtoFactory.Instance().recycle_instance<ProtoDelItem>("ProtoDelItem", this);
         }

         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            // Example: del_index 4 and del_amount 2 become slot values 4 and 2 before
            // serialize_stream runs.
            field_list[0].int32_value = del_index;
            field_list[1].int32_value = del_amount;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            reset();

            unserialize_stream(stream);
            
            ProtoField field = null;
            field = m_field_list[0];
            del_index = field.int32_value;

            field = m_field_list[1];
            del_amount = field.int32_value;
         }
    }


    /// <summary>
    /// Seven-slot message. All slots are int32.
    /// </summary>
    public class ProtoTaskCond : ProtoMessage, IDisposable, IObjectInPool
    {
         public int          index;
         /// <summary>
         /// Slot 1, between index at slot 0 and final_value at slot 2.
         /// </summary>
         public int          value;
         public int          final_value;
         public int          cond_id;
         public int          cond_type;
         public int          kill_type;
         public int          range_level;         
         
         public ProtoTaskCond() : base()
         {
            // Seven int32 slots, from index at 0 through range_level at 6.
            m_field_size = 7;
            init_fields();
            reset();
         }

         public void reset()
         {
            var field_list = m_field_list;
            // The local variable 'value' hides the field of the same name, so the field must be
            // written as this.value inside reset().
            ProtoField value;

            value = field_list[0];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            index = 0;

            value = field_list[1];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            // Writing this.value clears the int field. A bare value = 0 would not compile here,
            // because the local value is a ProtoField.
            this.value = 0;

            value = field_list[2];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            final_value = 0;

            value = field_list[3];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            cond_id = 0;

            value = field_list[4];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            cond_type = 0;

            value = field_list[5];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            kill_type = 0;

            value = field_list[6];
            value.field_type = ProtoField.FIELD_INT32;
            value.int32_value = 0;
            range_level = 0;
         }

         public void Dispose()
         {
             ProtoFactory.Instance().recycle_instance<ProtoTaskCond>("ProtoTaskCond", this);
         }

         public override void Serialize(ProtoWriterStream stream)
         {
            var field_list = m_field_list;

            field_list[0].int32_value = index;
            // No local named value exists in Serialize, so value is the int field and is copied to
            // slot 1.
            field_list[1].int32_value = value;
            field_list[2].int32_value = final_value;
            field_list[3].int32_value = cond_id;
            field_list[4].int32_value = cond_type;
            field_list[5].int32_value = kill_type;
            field_list[6].int32_value = range_level;
            serialize_stream(stream);
         }

         public override void Deserialize(ProtoReaderStream stream)
         {
            reset();

            unserialize_stream(stream);
            
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;

            field = m_field_list[1];
            // In Deserialize no local hides the field, so 'value' here is the int field.
            value = field.int32_value;

            field = m_field_list[2];
            final_value = field.int32_value;

            field = m_field_list[3];
            cond_id = field.int32_value;

            field = m_field_list[4];
            cond_type = field.int32_value;

            field = m_field_list[5];
            kill_type = field.int32_value;

            field = m_field_list[6];
            // range_level closes the mapping at slot 6, the last of the seven slots the
            // constructor asks for.
            range_level = field.int32_value;
         }
    }

}
