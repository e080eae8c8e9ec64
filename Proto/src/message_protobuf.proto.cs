/*
 * Declares pooled message classes that each mirror their public fields into a fixed, ordered list
 * of ProtoField slots held by the ProtoMessage base. Each constructor sets the slot count, calls
 * init_fields, then reset, which gives every slot its type tag and zero value. Serialize copies
 * the public fields into the slots and then calls serialize_stream. Deserialize resets, calls
 * unserialize_stream, and copies the slots back out. List and sub-message fields pass objects
 * between slots and public members and detach the slot afterwards, and Dispose hands the instance
 * back to the ProtoFactory pool instead of freeing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
    /// <summary>
    /// Message with two int32 slots, where slot 0 carries is_all and slot 1 carries slot_id. Slot
    /// position, not field name, decides which value is which, so these index pairs must match
    /// across reset, Serialize and Deserialize.
    /// </summary>
    public class Proto10102013 : ProtoMessage, IDisposable,IObjectInPool
    {

        /// <summary>
        /// Public mirror of slot 0. The slot only receives this value inside Serialize, so setting
        /// it has no effect on the slots until then.
        /// </summary>
        public System.Int32 is_all;
        public System.Int32 slot_id;
        public Proto10102013()
        {
            // The slot count is set before init_fields, and reset then indexes slots 0 and 1, so
            // these three calls must keep this order.
            m_field_size = 2;
            init_fields();
            reset();
        }
        /// <summary>
        /// Puts the instance back to a blank state: it restores each slot's int32 type tag, zeroes
        /// the slot value, and zeroes the matching public field. A pooled object that is reused
        /// therefore carries nothing over from its last message.
        /// </summary>
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            is_all = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            slot_id = 0;
        }
        /// <summary>
        /// Does not release resources. It returns this object to the factory pool under the key
        /// "Proto10102013", so the caller must not use the object after this call.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102013>("Proto10102013", this);
        }
        /// <summary>
        /// The public fields are the source of truth. They overwrite slots 0 and 1 right before
        /// serialize_stream, so a value written straight into a slot elsewhere is lost here.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = is_all;
            m_field_list[1].int32_value = slot_id;
            serialize_stream(stream);
        }
        /// <summary>
        /// Resets first, so a field that the read leaves untouched comes out as 0 rather than as
        /// the value from the previous message. The slots are then copied back, for example is_all
        /// from slot 0 and slot_id from slot 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            is_all = f.int32_value;
            f = m_field_list[1];
            slot_id = f.int32_value;
        }
    }
    /// <summary>
    /// Single-slot message whose int32 slot 0 mirrors status. It follows the same reset, Serialize
    /// and Deserialize cycle as the two-slot messages, with one index pair.
    /// </summary>
    public class Proto50102013 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 status;
        public Proto50102013()
        {
            // Slot count is 1, so reset and the copy steps touch only m_field_list[0].
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            status = 0;
        }
        public void Dispose()
        {
            // Returns this instance to the pool under its own class name. Later use of the same
            // reference shares state with whoever takes it from the pool next.
            ProtoFactory.Instance().recycle_instance<Proto50102013>("Proto50102013", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = status;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing before the read means status reads 0 when the stream supplies no value for
            // slot 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            status = f.int32_value;
        }
    }
    /// <summary>
    /// One int32 slot carrying type, with the same pooled lifecycle as the other single-value
    /// messages.
    /// </summary>
    public class Proto10102014 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 type;
        public Proto10102014()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            type = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102014>("Proto10102014", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // type is copied into slot 0 only at this point. Serialize is the sole place where the
            // public field reaches the wire.
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before unserialize_stream so that an earlier type value cannot survive
            // into this read.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            type = f.int32_value;
        }
    }
    /// <summary>
    /// Two int32 slots: slot 0 is type and slot 1 is status.
    /// </summary>
    public class Proto50102014 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 type;
        public System.Int32 status;
        public Proto50102014()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Both slots are retagged as int32 on every reset, so the tag is in place even if
            // earlier use left a slot in another state.
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            type = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            status = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102014>("Proto50102014", this);
        }
        /// <summary>
        /// The order of the copies does not matter, but each field must go into its own slot index,
        /// 0 for type and 1 for status.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = status;
            serialize_stream(stream);
        }
        /// <summary>
        /// Reads both integers back out after the reset and the stream read, giving type from slot
        /// 0 and status from slot 1.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            type = f.int32_value;
            f = m_field_list[1];
            status = f.int32_value;
        }
    }
    /// <summary>
    /// Carries an int32 in slot 0 (icon_type) and a list of int32 in slot 1 (act_list). The list is
    /// handed over by reference, not copied element by element.
    /// </summary>
    public class Proto50100215 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 icon_type;
        /// <summary>
        /// Owned by the message, and reset empties it. After Deserialize it points at the list
        /// object that was sitting in slot 1.
        /// </summary>
        public System.Collections.Generic.List<System.Int32> act_list = new System.Collections.Generic.List<System.Int32>();
        public Proto50100215()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            icon_type = 0;
            f = m_field_list[1];
            // A list slot holds its value in object_value, not in int32_value, so only the type
            // tag and the list reference are set here.
            f.field_type = ProtoField.FIELD_LIST_INT32;
            // Empties the public list first, so the slot starts with no elements whichever branch
            // runs below.
            act_list.Clear();
            // After Deserialize the slot is null, and it is relinked to act_list here. In the
            // paths shown the slot is otherwise already act_list (set by the constructor's reset
            // or by Serialize), so the else branch clears that same list.
            if (f.object_value == null)
            {
                f.object_value = act_list;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100215>("Proto50100215", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = icon_type;
            // Deserialize leaves slot 1 null, so the list must be linked again before writing, or
            // the writer would see no list.
            m_field_list[1].object_value = act_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            icon_type = f.int32_value;
            f = m_field_list[1];
            // act_list becomes the very list object left in slot 1, with no copy made. For
            // example, a stream holding 4 and 7 leaves act_list as that list with Count 2.
            act_list = f.object_value as System.Collections.Generic.List<System.Int32>;
            // Detaching the slot means the next reset finds null and relinks the current act_list,
            // so the message and its slot stay on one list.
            f.object_value = null;
        }
    }
    /// <summary>
    /// Single int32 slot holding index.
    /// </summary>
    public class Proto11400122 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 index;
        public Proto11400122()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            // The type tag is written on each reset so the slot is always described as int32
            // before reading or writing.
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400122>("Proto11400122", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies index into slot 0, the only slot this message has, just before
            // serialize_stream.
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroes index before the read, so it reads 0 when the stream sets nothing.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            index = f.int32_value;
        }
    }
    /// <summary>
    /// Three slots: int32 type in slot 0, a list of ProtoItem sub-messages in slot 1, and one
    /// ProtoThreeObj sub-message in slot 2. The sub-messages are pooled objects, so reset and
    /// Deserialize dispose old ones before taking on new ones.
    /// </summary>
    public class Proto81400113 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 type;
        /// <summary>
        /// Holds ProtoItem objects that this message is responsible for disposing. reset calls
        /// Dispose on each of them before clearing the list.
        /// </summary>
        public List<ProtoItem> item = new List<ProtoItem>();
        /// <summary>
        /// Taken from the factory pool at construction, so the first reset can call reset on it
        /// instead of creating one.
        /// </summary>
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public Proto81400113()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            type = 0;
            f = m_field_list[1];
            // A list-of-struct slot needs the element type by name as well as the tag. The name
            // string must match the type stored in the list.
            f.field_type = ProtoField.FIELD_LIST_STRUCT;
            f.field_type_name = "ProtoItem";
            // Each old element is disposed before the list is emptied. Clearing alone would drop
            // the references without handing the objects back.
            if (item != null && item.Count > 0)
            {
                for (int i = 0; i < item.Count; i++)
                {
                    item[i].Dispose();
                }
                item.Clear();
            }
            // Links item into the slot when an earlier Deserialize left it null. Otherwise the
            // list already in the slot is cleared.
            if (f.object_value == null)
            {
                f.object_value = item;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            f = m_field_list[2];
            // Slot 2 holds a single sub-message, tagged as a struct and named ProtoThreeObj.
            f.field_type = ProtoField.FIELD_STRUCT;
            f.field_type_name = "ProtoThreeObj";
            // Reuses the existing sub-message by resetting it in place, and only fetches a new one
            // from the factory when other_info is null.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            // Slot 2 is pointed at other_info on every reset, because Deserialize detaches it.
            f.object_value = other_info;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400113>("Proto81400113", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            // Both object slots are relinked here, since Deserialize leaves slots 1 and 2 null.
            m_field_list[1].object_value = item;
            m_field_list[2].object_value = other_info;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset has already disposed and removed the old items, so item starts empty before
            // the new elements are added.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList fs = null;
            f = m_field_list[0];
            type = f.int32_value;
            f = m_field_list[1];
            // The list found in slot 1 is read through the non-generic IList, and each element is
            // cast to ProtoItem as it is added.
            fs = f.object_value as System.Collections.IList;
            // The slot is detached before the copy, so the next reset finds null and links item
            // again.
            f.object_value = null;
            // When slot 1 holds no list, item simply stays empty.
            if (fs != null)
            {
                for (int i = 0;i < fs.Count;i++)
                {
                    item.Add(fs[i] as ProtoItem);
                }
                // Emptying the slot's list leaves item as the only list that references these
                // ProtoItem objects.
                fs.Clear();
            }
            f = m_field_list[2];
            // The current sub-message is disposed back to the pool before it is replaced by the
            // object the read left in slot 2.
            if (other_info != null)
            {
                other_info.Dispose();
            }
            other_info = f.object_value as ProtoThreeObj;
            // Detaching slot 2 keeps the next reset from treating the decoded object as still
            // belonging to the slot.
            f.object_value = null;

        }
    }
    /// <summary>
    /// Five slots: level (0), exp (1), a ProtoFashionDetail list (2), fashion_id (3) and color_id
    /// (4). The list sits between integer slots, so the indexes after it are 3 and 4, not 2 and 3.
    /// </summary>
    public class Proto51402601 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 level;
        public System.Int32 exp;
        /// <summary>
        /// Owned sub-messages, which reset disposes and clears.
        /// </summary>
        public List<ProtoFashionDetail> fashion_info = new List<ProtoFashionDetail>();
        public System.Int32 fashion_id;
        public System.Int32 color_id;
        public Proto51402601()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            level = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            exp = 0;
            f = m_field_list[2];
            // The element type name must be ProtoFashionDetail to match the objects this list
            // holds and that Deserialize casts to.
            f.field_type = ProtoField.FIELD_LIST_STRUCT;
            f.field_type_name = "ProtoFashionDetail";
            // Hands each old ProtoFashionDetail back through Dispose before emptying the list, so
            // recycled messages do not keep stale details.
            if (fashion_info != null && fashion_info.Count > 0)
            {
                for (int i = 0; i < fashion_info.Count; i++)
                {
                    fashion_info[i].Dispose();
                }
                fashion_info.Clear();
            }
            if (f.object_value == null)
            {
                f.object_value = fashion_info;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            // The integer slots after the list resume at index 3.
            f = m_field_list[3];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            fashion_id = 0;
            f = m_field_list[4];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            color_id = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51402601>("Proto51402601", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = level;
            m_field_list[1].int32_value = exp;
            // Slot 2 must be relinked here, because Deserialize leaves it null.
            m_field_list[2].object_value = fashion_info;
            m_field_list[3].int32_value = fashion_id;
            m_field_list[4].int32_value = color_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList fs = null;
            f = m_field_list[0];
            level = f.int32_value;
            f = m_field_list[1];
            exp = f.int32_value;
            f = m_field_list[2];
            // Takes the decoded list from slot 2 and detaches the slot, then moves its elements
            // into fashion_info.
            fs = f.object_value as System.Collections.IList;
            f.object_value = null;
            if (fs != null)
            {
                for (int i = 0;i < fs.Count;i++)
                {
                    fashion_info.Add(fs[i] as ProtoFashionDetail);
                }
                // The slot's list is emptied once its elements are in fashion_info, leaving
                // fashion_info as the only list holding them.
                fs.Clear();
            }
            // The integer slots are read after the list, using indexes 3 and 4.
            f = m_field_list[3];
            fashion_id = f.int32_value;
            f = m_field_list[4];
            color_id = f.int32_value;
        }
    }
    /// <summary>
    /// Three int32 slots: fashion_id (0), color_id (1) and active_buy (2).
    /// </summary>
    public class Proto11402602 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 fashion_id;
        public System.Int32 color_id;
        public System.Int32 active_buy;
        public Proto11402602()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            // Each slot gets the int32 tag and a zero value, and the matching public field is
            // zeroed too.
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            fashion_id = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            color_id = 0;
            f = m_field_list[2];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            active_buy = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11402602>("Proto11402602", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The field-to-slot mapping here must mirror the one in Deserialize, or values would
            // land in the wrong fields after a round trip.
            m_field_list[0].int32_value = fashion_id;
            m_field_list[1].int32_value = color_id;
            m_field_list[2].int32_value = active_buy;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Starts from zero so any value the read does not set reads as 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            fashion_id = f.int32_value;
            f = m_field_list[1];
            color_id = f.int32_value;
            f = m_field_list[2];
            active_buy = f.int32_value;
        }
    }
    /// <summary>
    /// Two int32 slots: level (0) and exp (1). This is the same integer pair as the first two slots
    /// of the five-slot level message above.
    /// </summary>
    public class Proto51402603 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 level;
        public System.Int32 exp;
        public Proto51402603()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            level = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            exp = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51402603>("Proto51402603", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies both integers in just before writing.
            m_field_list[0].int32_value = level;
            m_field_list[1].int32_value = exp;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resets, reads, then copies slot 0 into level and slot 1 into exp.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            level = f.int32_value;
            f = m_field_list[1];
            exp = f.int32_value;
        }
    }
    /// <summary>
    /// Single int32 slot carrying fashion_id.
    /// </summary>
    public class Proto11402605 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 fashion_id;
        public Proto11402605()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            fashion_id = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11402605>("Proto11402605", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // fashion_id is written through slot 0 only at serialize time.
            m_field_list[0].int32_value = fashion_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears before reading, so fashion_id reads 0 when the stream gives none.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            fashion_id = f.int32_value;
        }
    }
    /// <summary>
    /// Single int32 slot carrying fashion_id, with the same layout as the one-slot message before
    /// it but pooled under its own class name.
    /// </summary>
    public class Proto51402605 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 fashion_id;
        public Proto51402605()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            fashion_id = 0;
        }
        public void Dispose()
        {
            // The pool key is this class's own name, so instances of the two same-shaped messages
            // are kept apart.
            ProtoFactory.Instance().recycle_instance<Proto51402605>("Proto51402605", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = fashion_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears, reads, then copies slot 0 back into fashion_id.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            fashion_id = f.int32_value;
        }
    }
    /// <summary>
    /// Two int32 slots: fashion_id (0) and sel_color_id (1).
    /// </summary>
    public class Proto11402606 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 fashion_id;
        public System.Int32 sel_color_id;
        public Proto11402606()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            fashion_id = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            sel_color_id = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11402606>("Proto11402606", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Both public fields overwrite their slots right before serialize_stream runs.
            m_field_list[0].int32_value = fashion_id;
            m_field_list[1].int32_value = sel_color_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resets so both fields default to 0, then reads and copies them out of their slots.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            fashion_id = f.int32_value;
            f = m_field_list[1];
            sel_color_id = f.int32_value;
        }
    }
    /// <summary>
    /// Same two-slot layout as the message before it: fashion_id in slot 0 and sel_color_id in slot
    /// 1.
    /// </summary>
    public class Proto51402606 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 fashion_id;
        public System.Int32 sel_color_id;
        public Proto51402606()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            fashion_id = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            sel_color_id = 0;
        }
        public void Dispose()
        {
            // Pooled under "Proto51402606", separate from the same-shaped message above.
            ProtoFactory.Instance().recycle_instance<Proto51402606>("Proto51402606", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = fashion_id;
            m_field_list[1].int32_value = sel_color_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // The clear, read and copy-back order matches the other integer-only messages.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            fashion_id = f.int32_value;
            f = m_field_list[1];
            sel_color_id = f.int32_value;
        }
    }
    /// <summary>
    /// Three list slots: int32 lists item_id (0) and item_num (1), and a ProtoItem list item_list
    /// (2). The two integer lists are adopted by reference after a read, while item_list has the
    /// decoded elements moved into it.
    /// </summary>
    public class Proto10101410 : ProtoMessage, IDisposable,IObjectInPool
    {

        /// <summary>
        /// Replaced by the decoded list object on Deserialize, not filled element by element.
        /// </summary>
        public List<System.Int32> item_id = new List<System.Int32>();
        public List<System.Int32> item_num = new List<System.Int32>();
        public List<ProtoItem> item_list = new List<ProtoItem>();
        public Proto10101410()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            // Integer list slots carry only a type tag and a list reference, so no element type
            // name is set.
            f.field_type = ProtoField.FIELD_LIST_INT32;
            item_id.Clear();
            // A slot left null by Deserialize is relinked to item_id. Otherwise the list already
            // there is cleared.
            if (f.object_value == null)
            {
                f.object_value = item_id;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            // Slot 1 follows the same link-or-clear rule, applied to item_num.
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_LIST_INT32;
            item_num.Clear();
            if (f.object_value == null)
            {
                f.object_value = item_num;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            f = m_field_list[2];
            f.field_type = ProtoField.FIELD_LIST_STRUCT;
            f.field_type_name = "ProtoItem";
            // The ProtoItem elements are disposed before the list is cleared, so they go back
            // through their own Dispose.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            if (f.object_value == null)
            {
                f.object_value = item_list;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101410>("Proto10101410", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // All three slots are relinked, because Deserialize sets each of them to null.
            m_field_list[0].object_value = item_id;
            m_field_list[1].object_value = item_num;
            m_field_list[2].object_value = item_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList fs = null;
            f = m_field_list[0];
            // item_id and item_num become the list objects left in slots 0 and 1. The two are
            // independent lists, so nothing here checks that their lengths match.
            item_id = f.object_value as System.Collections.Generic.List<System.Int32>;
            f.object_value = null;
            f = m_field_list[1];
            item_num = f.object_value as System.Collections.Generic.List<System.Int32>;
            f.object_value = null;
            f = m_field_list[2];
            // For the struct list the elements are moved into item_list (which reset emptied)
            // rather than adopting the slot's list object.
            fs = f.object_value as System.Collections.IList;
            f.object_value = null;
            if (fs != null)
            {
                for (int i = 0;i < fs.Count;i++)
                {
                    item_list.Add(fs[i] as ProtoItem);
                }
                // Empties the slot's list once its elements are in item_list.
                fs.Clear();
            }
        }
    }
    /// <summary>
    /// Same three-slot layout and handling as the message before it: two int32 lists adopted by
    /// reference, and a ProtoItem list whose elements are moved over.
    /// </summary>
    public class Proto10101411 : ProtoMessage, IDisposable,IObjectInPool
    {

        public List<System.Int32> item_id = new List<System.Int32>();
        public List<System.Int32> item_num = new List<System.Int32>();
        public List<ProtoItem> item_list = new List<ProtoItem>();
        public Proto10101411()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_LIST_INT32;
            // item_id is emptied before slot 0 is relinked or cleared, so both start with no
            // elements.
            item_id.Clear();
            if (f.object_value == null)
            {
                f.object_value = item_id;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_LIST_INT32;
            item_num.Clear();
            if (f.object_value == null)
            {
                f.object_value = item_num;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            f = m_field_list[2];
            f.field_type = ProtoField.FIELD_LIST_STRUCT;
            f.field_type_name = "ProtoItem";
            // Old ProtoItem elements are disposed before clearing.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            if (f.object_value == null)
            {
                f.object_value = item_list;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101411>("Proto10101411", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Relinks all three lists, since a prior Deserialize leaves the slots null.
            m_field_list[0].object_value = item_id;
            m_field_list[1].object_value = item_num;
            m_field_list[2].object_value = item_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList fs = null;
            f = m_field_list[0];
            // Takes over the decoded integer lists by reference and detaches each slot right
            // after.
            item_id = f.object_value as System.Collections.Generic.List<System.Int32>;
            f.object_value = null;
            f = m_field_list[1];
            item_num = f.object_value as System.Collections.Generic.List<System.Int32>;
            f.object_value = null;
            f = m_field_list[2];
            // Moves the decoded ProtoItem elements into item_list, then empties the slot's list.
            fs = f.object_value as System.Collections.IList;
            f.object_value = null;
            if (fs != null)
            {
                for (int i = 0;i < fs.Count;i++)
                {
                    item_list.Add(fs[i] as ProtoItem);
                }
                fs.Clear();
            }
        }
    }
    /// <summary>
    /// Third message with the same three-list layout, pooled under its own class name.
    /// </summary>
    public class Proto10101412 : ProtoMessage, IDisposable,IObjectInPool
    {

        public List<System.Int32> item_id = new List<System.Int32>();
        public List<System.Int32> item_num = new List<System.Int32>();
        public List<ProtoItem> item_list = new List<ProtoItem>();
        public Proto10101412()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_LIST_INT32;
            // Clears the integer list and then links or clears slot 0, as in the other list
            // messages.
            item_id.Clear();
            if (f.object_value == null)
            {
                f.object_value = item_id;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_LIST_INT32;
            item_num.Clear();
            if (f.object_value == null)
            {
                f.object_value = item_num;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
            f = m_field_list[2];
            f.field_type = ProtoField.FIELD_LIST_STRUCT;
            f.field_type_name = "ProtoItem";
            // Each ProtoItem is disposed before the list is emptied, so a recycled message holds
            // no old items.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            if (f.object_value == null)
            {
                f.object_value = item_list;
            }
            else
            {
                (f.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101412>("Proto10101412", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slots 0 to 2 take the current lists, because Deserialize leaves them null.
            m_field_list[0].object_value = item_id;
            m_field_list[1].object_value = item_num;
            m_field_list[2].object_value = item_list;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            System.Collections.IList fs = null;
            f = m_field_list[0];
            // The decoded integer lists replace item_id and item_num by reference.
            item_id = f.object_value as System.Collections.Generic.List<System.Int32>;
            f.object_value = null;
            f = m_field_list[1];
            item_num = f.object_value as System.Collections.Generic.List<System.Int32>;
            f.object_value = null;
            f = m_field_list[2];
            // The ProtoItem list is moved element by element into item_list, and the slot's list
            // is then emptied.
            fs = f.object_value as System.Collections.IList;
            f.object_value = null;
            if (fs != null)
            {
                for (int i = 0;i < fs.Count;i++)
                {
                    item_list.Add(fs[i] as ProtoItem);
                }
                fs.Clear();
            }
        }
    }
    /// <summary>
    /// Single int32 slot carrying fashion_id.
    /// </summary>
    public class Proto81402101 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 fashion_id;
        public Proto81402101()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            fashion_id = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81402101>("Proto81402101", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Copies fashion_id into slot 0 just before writing.
            m_field_list[0].int32_value = fashion_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resets, reads, then copies slot 0 back into fashion_id.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            fashion_id = f.int32_value;
        }
    }
    /// <summary>
    /// Single int32 slot carrying state.
    /// </summary>
    public class Proto10100420 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 state;
        public Proto10100420()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            state = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100420>("Proto10100420", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // state is copied into slot 0 immediately before serialize_stream.
            m_field_list[0].int32_value = state;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // state reads 0 when the read does not set slot 0.
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            state = f.int32_value;
        }
    }
    /// <summary>
    /// Six slots whose order differs from the order the fields are declared in. Slot 0 is
    /// wedding_type, 1 is other_info, 2 is lead_id, 3 is lead_name, 4 is teamer_id and 5 is
    /// teamer_name, and only these indexes decide what goes where on the wire.
    /// </summary>
    public class Proto10101420 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 wedding_type;
        public System.Int64 lead_id;
        public System.Int64 teamer_id;
        /// <summary>
        /// Fetched from the factory at construction, so reset can reset it in place.
        /// </summary>
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        /// <summary>
        /// Starts as an empty string rather than null, and reset restores the empty string.
        /// </summary>
        public System.String lead_name = "";
        public System.String teamer_name = "";
        public Proto10101420()
        {
            m_field_size = 6;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            wedding_type = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_STRUCT;
            f.field_type_name = "ProtoThreeObj";
            // Resets the existing ProtoThreeObj, or fetches a new one only when it is null, and
            // then links it into slot 1.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            f.object_value = other_info;
            f = m_field_list[2];
            // Slots 2 and 4 use the int64 tag and int64_value, unlike the int32 slots.
            f.field_type = ProtoField.FIELD_INT64;
            f.int64_value = 0;
            lead_id = 0;
            f = m_field_list[3];
            // String slots keep their value in string_value and are reset to the empty string.
            f.field_type = ProtoField.FIELD_STRING;
            f.string_value = "";
            lead_name = "";
            f = m_field_list[4];
            f.field_type = ProtoField.FIELD_INT64;
            f.int64_value = 0;
            teamer_id = 0;
            f = m_field_list[5];
            f.field_type = ProtoField.FIELD_STRING;
            f.string_value = "";
            teamer_name = "";
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101420>("Proto10101420", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = wedding_type;
            // Relinks other_info into slot 1, which Deserialize leaves null, and fills the int64
            // and string slots from their fields.
            m_field_list[1].object_value = other_info;
            m_field_list[2].int64_value = lead_id;
            m_field_list[3].string_value = lead_name;
            m_field_list[4].int64_value = teamer_id;
            m_field_list[5].string_value = teamer_name;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            wedding_type = f.int32_value;
            f = m_field_list[1];
            // The current ProtoThreeObj is disposed back to the pool before being replaced by the
            // object the read left in slot 1.
            if (other_info != null)
            {
                other_info.Dispose();
            }
            other_info = f.object_value as ProtoThreeObj;
            // Detaching slot 1 lets the next reset relink whichever object other_info then holds.
            f.object_value = null;
            f = m_field_list[2];
            lead_id = f.int64_value;
            f = m_field_list[3];
            // The names are taken as whatever strings the read left in slots 3 and 5, with the
            // empty string from reset as the default.
            lead_name = f.string_value;
            f = m_field_list[4];
            teamer_id = f.int64_value;
            f = m_field_list[5];
            teamer_name = f.string_value;
        }
    }
    /// <summary>
    /// Seven slots, with is_ok inserted as slot 1, so each later value sits one index further on
    /// than in the six-slot message above: other_info is 2, lead_id 3, lead_name 4, teamer_id 5 and
    /// teamer_name 6.
    /// </summary>
    public class Proto10101421 : ProtoMessage, IDisposable,IObjectInPool
    {

        public System.Int32 wedding_type;
        public System.Int32 is_ok;
        public System.Int64 lead_id;
        public System.Int64 teamer_id;
        /// <summary>
        /// Taken from the factory at construction, so reset can reset it instead of creating a new
        /// one.
        /// </summary>
        public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
        public System.String lead_name = "";
        public System.String teamer_name = "";
        public Proto10101421()
        {
            // The slot count of 7 covers indexes 0 to 6, which reset, Serialize and Deserialize
            // all use.
            m_field_size = 7;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField f;
            f = m_field_list[0];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            wedding_type = 0;
            f = m_field_list[1];
            f.field_type = ProtoField.FIELD_INT32;
            f.int32_value = 0;
            is_ok = 0;
            f = m_field_list[2];
            f.field_type = ProtoField.FIELD_STRUCT;
            f.field_type_name = "ProtoThreeObj";
            // Reuses other_info when present, otherwise fetches one from the factory, then links
            // it into slot 2.
            if (other_info != null)
            {
                other_info.reset();
            }
            else
            {
                other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
            }
            f.object_value = other_info;
            f = m_field_list[3];
            f.field_type = ProtoField.FIELD_INT64;
            f.int64_value = 0;
            lead_id = 0;
            f = m_field_list[4];
            f.field_type = ProtoField.FIELD_STRING;
            f.string_value = "";
            lead_name = "";
            f = m_field_list[5];
            f.field_type = ProtoField.FIELD_INT64;
            f.int64_value = 0;
            teamer_id = 0;
            f = m_field_list[6];
            f.field_type = ProtoField.FIELD_STRING;
            f.string_value = "";
            teamer_name = "";
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10101421>("Proto10101421", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = wedding_type;
            m_field_list[1].int32_value = is_ok;
            // Slot 2 must be relinked here, because Deserialize sets it to null.
            m_field_list[2].object_value = other_info;
            m_field_list[3].int64_value = lead_id;
            m_field_list[4].string_value = lead_name;
            m_field_list[5].int64_value = teamer_id;
            m_field_list[6].string_value = teamer_name;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField f = null;
            f = m_field_list[0];
            wedding_type = f.int32_value;
            f = m_field_list[1];
            is_ok = f.int32_value;
            f = m_field_list[2];
            // Disposes the previous sub-message before adopting the one decoded into slot 2.
            if (other_info != null)
            {
                other_info.Dispose();
            }
            other_info = f.object_value as ProtoThreeObj;
            // Clearing slot 2 leaves other_info as the only reference this message keeps to the
            // decoded object.
            f.object_value = null;
            f = m_field_list[3];
            lead_id = f.int64_value;
            f = m_field_list[4];
            // lead_name comes from slot 4 and teamer_name from slot 6, and each falls back to the
            // empty string set by reset.
            lead_name = f.string_value;
            f = m_field_list[5];
            teamer_id = f.int64_value;
            f = m_field_list[6];
            teamer_name = f.string_value;
        }
    }
}
