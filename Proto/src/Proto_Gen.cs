/*
 * Defines pooled message classes that each mirror their public fields into an indexed list of
 * ProtoField slots inherited from ProtoMessage. A constructor sets the slot count, calls
 * init_fields and then reset, which stamps each slot's type and zeroes both slot and field.
 * Serialize copies the fields into the slots before serialize_stream runs. Deserialize resets,
 * lets unserialize_stream fill the slots, then copies the slots back into the fields and takes
 * over nested messages and lists. Nested messages are requested from ProtoFactory.create_instance
 * by type name, and Dispose passes an instance to recycle_instance under the same name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    /// <summary>
    /// Carries ten slots: nine int32 values and, at slot 2, a nested ProtoItem struct. The index
    /// each field uses must be the same in reset, Serialize and Deserialize, because those three
    /// methods are the only link between a field and its slot.
    /// </summary>
    public class ProtoSlotInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;
        public int slot_id;
        /// <summary>
        /// Field initializers run before the constructor body, so item already exists when the
        /// constructor's reset runs, and reset takes its item.reset() branch rather than creating
        /// one.
        /// </summary>
        public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        public int is_precious;
        public int pre_cost;
        public int now_cost;
        public int person_limit;
        public int server_limit;
        public int person_left_limit;
        public int server_left_limit;
        public ProtoSlotInfo()
        {
            // The slot count is set before init_fields and reset; reset then addresses indexes 0
            // through 9, which is m_field_size minus one, so this number and the highest index
            // used must stay in step.
            m_field_size = 10;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// Returns every slot and its matching field to a zero state: int32 slots get FIELD_INT32
        /// and 0, and the struct slot gets FIELD_STRUCT, the type name, and the current item.
        /// Deserialize calls it first, so a slot the stream leaves untouched reads back as 0.
        /// </summary>
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            index = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            slot_id = 0;
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_STRUCT;
            _field.field_type_name = "ProtoItem";
            // Reuses the existing child by resetting it; a new ProtoItem is requested from the
            // factory only when item is null, as happens after Deserialize finds no ProtoItem in
            // slot 2.
            if (item != null)
            {
                item.reset();
            }
            else 
            {
                item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            // Slot 2 and item then refer to the same object, until Deserialize detaches the slot
            // again.
            _field.object_value = item;
            _field = m_field_list[3];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            is_precious = 0;
            _field = m_field_list[4];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            pre_cost = 0;
            _field = m_field_list[5];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            now_cost = 0;
            _field = m_field_list[6];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            person_limit = 0;
            _field = m_field_list[7];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            server_limit = 0;
            _field = m_field_list[8];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            person_left_limit = 0;
            _field = m_field_list[9];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            server_left_limit = 0;
        }
        /// <summary>
        /// Only passes this instance to recycle_instance under its type name; the nested item is
        /// not disposed here and stays attached to the instance.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSlotInfo>("ProtoSlotInfo", this);
        }
        /// <summary>
        /// Copies each public field into its slot so the slots hold the current values when
        /// serialize_stream is called; the struct slot is re-pointed at item in case item was
        /// replaced since the last reset.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = slot_id;
            m_field_list[2].object_value = item;
            m_field_list[3].int32_value = is_precious;
            m_field_list[4].int32_value = pre_cost;
            m_field_list[5].int32_value = now_cost;
            m_field_list[6].int32_value = person_limit;
            m_field_list[7].int32_value = server_limit;
            m_field_list[8].int32_value = person_left_limit;
            m_field_list[9].int32_value = server_left_limit;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes every slot, so values the stream does not supply come back as
            // 0 and the struct slot again points at item.
            this.reset();
            // After this call the slots are read back into the public fields in the same index
            // order that Serialize uses.
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            index = _field.int32_value;
            _field = m_field_list[1];
            slot_id = _field.int32_value;
            _field = m_field_list[2];
            // The current child is disposed before item takes the object found in slot 2. If the
            // slot holds no ProtoItem, the as cast yields null and item stays null until the next
            // reset asks the factory for a new one.
            if (item != null)
            {
                item.Dispose();
            }
            item = _field.object_value as ProtoItem;
            // Clearing the slot leaves item as the only reference this message keeps to the child;
            // the next reset points slot 2 back at item.
            _field.object_value = null;
            _field = m_field_list[3];
            is_precious = _field.int32_value;
            _field = m_field_list[4];
            pre_cost = _field.int32_value;
            _field = m_field_list[5];
            now_cost = _field.int32_value;
            _field = m_field_list[6];
            person_limit = _field.int32_value;
            _field = m_field_list[7];
            server_limit = _field.int32_value;
            _field = m_field_list[8];
            person_left_limit = _field.int32_value;
            _field = m_field_list[9];
            server_left_limit = _field.int32_value;
        }
    };
    /// <summary>
    /// Flat record of five int32 values in slots 0 to 4 with no nested messages, so reset and
    /// Deserialize only move numbers.
    /// </summary>
    public class ProtoPersonRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public int amount;
        public int get_time;
        public int item_id;
        public int item_bind;
        public int reward_mult;
        public ProtoPersonRecord()
        {
            // One slot per public field; adding a field means raising this count and handling the
            // new index in reset, Serialize and Deserialize alike.
            m_field_size = 5;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            amount = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            get_time = 0;
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            item_id = 0;
            _field = m_field_list[3];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            item_bind = 0;
            _field = m_field_list[4];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            reward_mult = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoPersonRecord>("ProtoPersonRecord", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = amount;
            m_field_list[1].int32_value = get_time;
            m_field_list[2].int32_value = item_id;
            m_field_list[3].int32_value = item_bind;
            m_field_list[4].int32_value = reward_mult;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Example: if unserialize_stream sets only slot 2, to 1001, the reset just before
            // leaves the other slots at 0, so item_id becomes 1001 and amount, get_time, item_bind
            // and reward_mult become 0.
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            amount = _field.int32_value;
            _field = m_field_list[1];
            get_time = _field.int32_value;
            _field = m_field_list[2];
            item_id = _field.int32_value;
            _field = m_field_list[3];
            item_bind = _field.int32_value;
            _field = m_field_list[4];
            reward_mult = _field.int32_value;
        }
    };
    /// <summary>
    /// Two int32 values followed by a repeated list of ProtoSlotInfo messages in slot 2. This
    /// message disposes the list elements in reset and collects new ones from the decoded slot in
    /// Deserialize.
    /// </summary>
    public class ProtoTimeLimitInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public int time_point;
        public int time_point_tick;
        /// <summary>
        /// The list instance is kept for the life of the message; reset and Deserialize empty and
        /// refill it rather than replacing it.
        /// </summary>
        public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();
        public ProtoTimeLimitInfo()
        {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            time_point = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            time_point_tick = 0;
            _field = m_field_list[2];
            // FIELD_LIST_STRUCT with the name ProtoSlotInfo marks slot 2 as a list of messages of
            // that type rather than a single struct.
            _field.field_type = ProtoField.FIELD_LIST_STRUCT;
            _field.field_type_name = "ProtoSlotInfo";
            // Each element is disposed before the list is cleared; with three elements there are
            // three Dispose calls and the list ends with Count 0. A null or empty list skips this
            // step.
            if (slot_info != null && slot_info.Count > 0)
            {
                for (int i = 0; i < slot_info.Count; i++)
                {
                    slot_info[i].Dispose();
                }
                slot_info.Clear();
            }
            // When Deserialize has detached the slot, object_value is null and slot 2 is pointed
            // back at slot_info; otherwise whatever list the slot still holds is emptied in place.
            if (_field.object_value == null)
            {
                _field.object_value = slot_info;
            }
            else 
            {
                (_field.object_value as IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoTimeLimitInfo>("ProtoTimeLimitInfo", this);
        }
        /// <summary>
        /// Slot 2 is re-pointed at slot_info so the list handed on is the current one, including
        /// elements added straight to the field.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = time_point;
            m_field_list[1].int32_value = time_point_tick;
            m_field_list[2].object_value = slot_info;
            this.serialize_stream(stream);
        }
        /// <summary>
        /// Any elements slot_info held before the call are disposed by the reset on the first line,
        /// so after Deserialize the list holds only the decoded elements.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            IList _repeated_field = null;
            _field = m_field_list[0];
            time_point = _field.int32_value;
            _field = m_field_list[1];
            time_point_tick = _field.int32_value;
            _field = m_field_list[2];
            // The decoded list is read from slot 2 and the slot is cleared, so the next reset
            // reattaches slot_info instead of clearing this list.
            _repeated_field = _field.object_value as IList;
            _field.object_value = null;
            // Elements are appended to slot_info, which reset has just emptied; an element that is
            // not a ProtoSlotInfo is added as null by the as cast. Clearing the decoded list
            // afterward leaves slot_info as the only list holding the elements, and a null slot
            // leaves slot_info empty.
            if (_repeated_field != null)
            {
                for (int i = 0; i < _repeated_field.Count; i++)
                {
                    slot_info.Add(_repeated_field[i] as ProtoSlotInfo);
                }
                _repeated_field.Clear();
            }
        }
    };
    /// <summary>
    /// A nested ProtoItem in slot 0 followed by three int32 values; item is reused by reset and
    /// replaced by Deserialize as in ProtoSlotInfo, but at index 0.
    /// </summary>
    public class ProtoShopInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        public int cost;
        public int is_buy;
        public int is_rarity;
        public ProtoShopInfo()
        {
            m_field_size = 4;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            // The struct is slot 0 here, so cost, is_buy and is_rarity sit in slots 1 to 3, and
            // Serialize and Deserialize follow the same order.
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_STRUCT;
            _field.field_type_name = "ProtoItem";
            if (item != null)
            {
                item.reset();
            }
            else 
            {
                item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            _field.object_value = item;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            cost = 0;
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            is_buy = 0;
            _field = m_field_list[3];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            is_rarity = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoShopInfo>("ProtoShopInfo", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = item;
            m_field_list[1].int32_value = cost;
            m_field_list[2].int32_value = is_buy;
            m_field_list[3].int32_value = is_rarity;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            // Disposes the previous item, then takes the decoded object from slot 0; a null result
            // is replaced by a factory instance at the next reset.
            if (item != null)
            {
                item.Dispose();
            }
            item = _field.object_value as ProtoItem;
            _field.object_value = null;
            _field = m_field_list[1];
            cost = _field.int32_value;
            _field = m_field_list[2];
            is_buy = _field.int32_value;
            _field = m_field_list[3];
            is_rarity = _field.int32_value;
        }
    };
    /// <summary>
    /// Four int32 values, two int64 ticks and an int32 list. color_set is declared fourth but lives
    /// in slot 6 after the ticks; the slot index, not declaration order, decides where a value
    /// goes.
    /// </summary>
    public class ProtoFashionDetail : ProtoMessage, IDisposable, IObjectInPool
    {
        public int fashion_id;
        public int active_type;
        public int color_id;
        /// <summary>
        /// reset calls color_set.Clear() without a null check, so color_set must be non-null
        /// whenever reset runs.
        /// </summary>
        public List<int> color_set = new List<int>();
        public int is_permanent;
        public long active_tick;
        public long end_tick;
        public ProtoFashionDetail()
        {
            m_field_size = 7;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            fashion_id = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            active_type = 0;
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            color_id = 0;
            _field = m_field_list[3];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            is_permanent = 0;
            _field = m_field_list[4];
            // The INT64 slots hold 64-bit ticks.
            _field.field_type = ProtoField.FIELD_INT64;
            _field.int64_value = 0;
            active_tick = 0;
            _field = m_field_list[5];
            _field.field_type = ProtoField.FIELD_INT64;
            _field.int64_value = 0;
            end_tick = 0;
            _field = m_field_list[6];
            // FIELD_LIST_INT32 holds plain ints, so unlike the struct list in ProtoTimeLimitInfo
            // nothing is disposed and clearing is enough.
            _field.field_type = ProtoField.FIELD_LIST_INT32;
            color_set.Clear();
            // Same reattach-or-clear step as the struct list: a slot left null by Deserialize is
            // pointed back at color_set.
            if (_field.object_value == null)
            {
                _field.object_value = color_set;
            }
            else 
            {
                (_field.object_value as IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoFashionDetail>("ProtoFashionDetail", this);
        }
        /// <summary>
        /// Slots 4 and 5 take the long ticks through int64_value, matching the FIELD_INT64 type
        /// reset gave them; the other scalars go through int32_value.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = fashion_id;
            m_field_list[1].int32_value = active_type;
            m_field_list[2].int32_value = color_id;
            m_field_list[3].int32_value = is_permanent;
            m_field_list[4].int64_value = active_tick;
            m_field_list[5].int64_value = end_tick;
            m_field_list[6].object_value = color_set;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            fashion_id = _field.int32_value;
            _field = m_field_list[1];
            active_type = _field.int32_value;
            _field = m_field_list[2];
            color_id = _field.int32_value;
            _field = m_field_list[3];
            is_permanent = _field.int32_value;
            _field = m_field_list[4];
            active_tick = _field.int64_value;
            _field = m_field_list[5];
            end_tick = _field.int64_value;
            _field = m_field_list[6];
            // Unlike slot_info in ProtoTimeLimitInfo, color_set is replaced by the decoded list
            // object itself rather than filled from it; the as cast yields null when slot 6 holds
            // anything other than a List<int>.
            color_set = _field.object_value as List<int>;
            // Detaching the slot means the next reset assigns the new color_set back to slot 6.
            _field.object_value = null;
        }
    };
    /// <summary>
    /// Six int32 values followed by two nested messages, a ProtoFightPro in slot 6 and a
    /// ProtoThreeObj in slot 7, each reused by reset and replaced by Deserialize.
    /// </summary>
    public class ProtoWeddingDetail : ProtoMessage, IDisposable, IObjectInPool
    {
        public int level;
        public int order;
        public int side_level;
        public int side_order;
        public int exp;
        public int is_open;
        /// <summary>
        /// Both children are created by the field initializers, before the constructor's reset,
        /// which therefore resets them instead of requesting new ones.
        /// </summary>
        public ProtoFightPro pro_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public ProtoWeddingDetail()
        {
            m_field_size = 8;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            level = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            order = 0;
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            side_level = 0;
            _field = m_field_list[3];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            side_order = 0;
            _field = m_field_list[4];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            exp = 0;
            _field = m_field_list[5];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            is_open = 0;
            _field = m_field_list[6];
            _field.field_type = ProtoField.FIELD_STRUCT;
            _field.field_type_name = "ProtoFightPro";
            if (pro_list != null)
            {
                pro_list.reset();
            }
            else 
            {
                pro_list = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;
            }
            _field.object_value = pro_list;
            _field = m_field_list[7];
            _field.field_type = ProtoField.FIELD_STRUCT;
            _field.field_type_name = "ProtoThreeObj";
            // Each struct slot is checked on its own, so a null other_info is replaced by the
            // factory without touching pro_list.
            if (other_info != null)
            {
                other_info.reset();
            }
            else 
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            _field.object_value = other_info;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoWeddingDetail>("ProtoWeddingDetail", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = level;
            m_field_list[1].int32_value = order;
            m_field_list[2].int32_value = side_level;
            m_field_list[3].int32_value = side_order;
            m_field_list[4].int32_value = exp;
            m_field_list[5].int32_value = is_open;
            m_field_list[6].object_value = pro_list;
            m_field_list[7].object_value = other_info;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            level = _field.int32_value;
            _field = m_field_list[1];
            order = _field.int32_value;
            _field = m_field_list[2];
            side_level = _field.int32_value;
            _field = m_field_list[3];
            side_order = _field.int32_value;
            _field = m_field_list[4];
            exp = _field.int32_value;
            _field = m_field_list[5];
            is_open = _field.int32_value;
            _field = m_field_list[6];
            // Each child is disposed and replaced independently; if only slot 7 yields its
            // expected type, pro_list becomes null and is recreated by the factory on the next
            // reset.
            if (pro_list != null)
            {
                pro_list.Dispose();
            }
            pro_list = _field.object_value as ProtoFightPro;
            _field.object_value = null;
            _field = m_field_list[7];
            if (other_info != null)
            {
                other_info.Dispose();
            }
            other_info = _field.object_value as ProtoThreeObj;
            _field.object_value = null;
        }
    };
    /// <summary>
    /// Four scalar slots with the int64 buy_tick first; there are no nested objects, so Dispose
    /// hands back only this instance.
    /// </summary>
    public class ProtoWedTreasures : ProtoMessage, IDisposable, IObjectInPool
    {
        public long buy_tick;
        public int is_fetch;
        public int left_time;
        public int type;
        public ProtoWedTreasures()
        {
            m_field_size = 4;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            // Slot 0 is FIELD_INT64 and is read and written through int64_value, the other three
            // through int32_value; the value member used in Serialize and Deserialize must match
            // the type set here.
            _field.field_type = ProtoField.FIELD_INT64;
            _field.int64_value = 0;
            buy_tick = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            is_fetch = 0;
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            left_time = 0;
            _field = m_field_list[3];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            type = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoWedTreasures>("ProtoWedTreasures", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = buy_tick;
            m_field_list[1].int32_value = is_fetch;
            m_field_list[2].int32_value = left_time;
            m_field_list[3].int32_value = type;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            buy_tick = _field.int64_value;
            _field = m_field_list[1];
            is_fetch = _field.int32_value;
            _field = m_field_list[2];
            left_time = _field.int32_value;
            _field = m_field_list[3];
            type = _field.int32_value;
        }
    };
    /// <summary>
    /// Three slots: an int64 role_id, a string role_name and an int32 sex, with no nested objects.
    /// </summary>
    public class ProtoWeddingRole : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        /// <summary>
        /// Starts as the empty string, and reset sets both the slot and the field to the empty
        /// string rather than null.
        /// </summary>
        public string role_name = "";
        public int sex;
        public ProtoWeddingRole()
        {
            m_field_size = 3;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_INT64;
            _field.int64_value = 0;
            role_id = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_STRING;
            _field.string_value = "";
            role_name = "";
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            sex = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoWeddingRole>("ProtoWeddingRole", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            m_field_list[1].string_value = role_name;
            m_field_list[2].int32_value = sex;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            role_id = _field.int64_value;
            _field = m_field_list[1];
            // role_name takes whatever string the slot holds after decoding, with no further
            // check.
            role_name = _field.string_value;
            _field = m_field_list[2];
            sex = _field.int32_value;
        }
    };
    /// <summary>
    /// Ranking entry with int32, int64 and three string scalars in slots 0 to 5, and two
    /// ProtoWeddingRole children in slots 6 and 7.
    /// </summary>
    public class ProtoWeddingRank : ProtoMessage, IDisposable, IObjectInPool
    {
        public int rank;
        public long tick;
        public int server_id;
        public string server_flag = "";
        public string server_prev = "";
        public string server_name = "";
        /// <summary>
        /// player1 and player2 are separate factory instances, each tied to its own slot, since
        /// reset and Deserialize treat the two slots independently.
        /// </summary>
        public ProtoWeddingRole player1 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
        public ProtoWeddingRole player2 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
        public ProtoWeddingRank()
        {
            m_field_size = 8;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            rank = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT64;
            _field.int64_value = 0;
            tick = 0;
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            server_id = 0;
            _field = m_field_list[3];
            _field.field_type = ProtoField.FIELD_STRING;
            _field.string_value = "";
            server_flag = "";
            _field = m_field_list[4];
            _field.field_type = ProtoField.FIELD_STRING;
            _field.string_value = "";
            server_prev = "";
            _field = m_field_list[5];
            _field.field_type = ProtoField.FIELD_STRING;
            _field.string_value = "";
            server_name = "";
            _field = m_field_list[6];
            _field.field_type = ProtoField.FIELD_STRUCT;
            // Both struct slots carry the type name ProtoWeddingRole; only the indexes 6 and 7
            // tell them apart.
            _field.field_type_name = "ProtoWeddingRole";
            if (player1 != null)
            {
                player1.reset();
            }
            else 
            {
                player1 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
            }
            _field.object_value = player1;
            _field = m_field_list[7];
            _field.field_type = ProtoField.FIELD_STRUCT;
            _field.field_type_name = "ProtoWeddingRole";
            if (player2 != null)
            {
                player2.reset();
            }
            else 
            {
                player2 = ProtoFactory.Instance().create_instance("ProtoWeddingRole") as ProtoWeddingRole;
            }
            _field.object_value = player2;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoWeddingRank>("ProtoWeddingRank", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = rank;
            m_field_list[1].int64_value = tick;
            m_field_list[2].int32_value = server_id;
            m_field_list[3].string_value = server_flag;
            m_field_list[4].string_value = server_prev;
            m_field_list[5].string_value = server_name;
            m_field_list[6].object_value = player1;
            m_field_list[7].object_value = player2;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            rank = _field.int32_value;
            _field = m_field_list[1];
            tick = _field.int64_value;
            _field = m_field_list[2];
            server_id = _field.int32_value;
            _field = m_field_list[3];
            server_flag = _field.string_value;
            _field = m_field_list[4];
            server_prev = _field.string_value;
            _field = m_field_list[5];
            server_name = _field.string_value;
            _field = m_field_list[6];
            // player1 and player2 are each disposed before being replaced by the object from their
            // own slot; a slot without a ProtoWeddingRole leaves that player null until the next
            // reset.
            if (player1 != null)
            {
                player1.Dispose();
            }
            player1 = _field.object_value as ProtoWeddingRole;
            _field.object_value = null;
            _field = m_field_list[7];
            if (player2 != null)
            {
                player2.Dispose();
            }
            player2 = _field.object_value as ProtoWeddingRole;
            _field.object_value = null;
        }
    };
    /// <summary>
    /// Six int32 values and a nested ProtoThreeObj in slot 6, using the same reuse-and-replace
    /// handling as other_info in ProtoWeddingDetail.
    /// </summary>
    public class ProtoWedLabel : ProtoMessage, IDisposable, IObjectInPool
    {
        public int id;
        public int label_id;
        public int ring_level_limit;
        public int sys_level_limit;
        public int tree_level_limit;
        public int status;
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public ProtoWedLabel()
        {
            m_field_size = 7;
            this.init_fields();
            this.reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            id = 0;
            _field = m_field_list[1];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            label_id = 0;
            _field = m_field_list[2];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            ring_level_limit = 0;
            _field = m_field_list[3];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            sys_level_limit = 0;
            _field = m_field_list[4];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            tree_level_limit = 0;
            _field = m_field_list[5];
            _field.field_type = ProtoField.FIELD_INT32;
            _field.int32_value = 0;
            status = 0;
            _field = m_field_list[6];
            _field.field_type = ProtoField.FIELD_STRUCT;
            _field.field_type_name = "ProtoThreeObj";
            if (other_info != null)
            {
                other_info.reset();
            }
            else 
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            _field.object_value = other_info;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoWedLabel>("ProtoWedLabel", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = id;
            m_field_list[1].int32_value = label_id;
            m_field_list[2].int32_value = ring_level_limit;
            m_field_list[3].int32_value = sys_level_limit;
            m_field_list[4].int32_value = tree_level_limit;
            m_field_list[5].int32_value = status;
            m_field_list[6].object_value = other_info;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField _field = null;
            _field = m_field_list[0];
            id = _field.int32_value;
            _field = m_field_list[1];
            label_id = _field.int32_value;
            _field = m_field_list[2];
            ring_level_limit = _field.int32_value;
            _field = m_field_list[3];
            sys_level_limit = _field.int32_value;
            _field = m_field_list[4];
            tree_level_limit = _field.int32_value;
            _field = m_field_list[5];
            status = _field.int32_value;
            _field = m_field_list[6];
            // Disposes the previous other_info, then adopts the decoded object and detaches slot 6
            // so the next reset reattaches it.
            if (other_info != null)
            {
                other_info.Dispose();
            }
            other_info = _field.object_value as ProtoThreeObj;
            _field.object_value = null;
        }
    };
}
