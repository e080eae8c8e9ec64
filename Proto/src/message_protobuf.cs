/*
 * Defines pooled message classes that mirror public fields onto numbered ProtoField slots of the
 * ProtoMessage base. Each constructor sets m_field_size, calls init_fields and then reset, which
 * gives every slot its type tag and default and returns owned nested messages or list elements to
 * the pool. Serialize copies the fields into the slots in index order and then calls
 * serialize_stream. Deserialize first resets, then calls unserialize_stream, then copies slot
 * values back and takes ownership of decoded nested objects and lists by nulling their slots.
 * Dispose hides the base Dispose and hands the instance to ProtoFactory.recycle_instance under its
 * class name; nested members come from ProtoFactory.create_instance by type name.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// League battle result: the winning league, the reward items and the rank list. Both lists
    /// hold pooled messages that this instance owns.
    /// </summary>
    public class Proto80400386 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Carried in slot 0 as int64_value. reset zeroes this field and the slot together, so the
        /// two agree until the caller changes the field.
        /// </summary>
        public long win_league_id = 0;
        public string win_league_name = "";
        public string win_league_leader = "";
        /// <summary>
        /// Owned list of pooled ProtoItemId elements. A caller that keeps a reference to an element
        /// beyond the next reset or Deserialize holds an object that has already gone back to the
        /// pool.
        /// </summary>
        public List<ProtoItemId> item_list = new List<ProtoItemId>();
        /// <summary>
        /// Carried in slot 4 as an int32, between the two list slots.
        /// </summary>
        public int space_id = 0;
        /// <summary>
        /// Owned list of pooled ProtoLeagueRankInfo elements for slot 5, with the same ownership
        /// rules as item_list.
        /// </summary>
        public List<ProtoLeagueRankInfo> league_rank = new List<ProtoLeagueRankInfo>();
        public Proto80400386()
            : base()
        {
            // m_field_size has to be set before init_fields, which builds the field slots that
            // reset indexes from 0 to 5.
            m_field_size = 6;
            init_fields();
            // reset runs last, after init_fields has built all six slots. On a new instance both
            // lists are empty, so no element is disposed here; only the type tags, defaults and
            // list attachments take effect.
            reset();
        }
        /// <summary>
        /// Called by the constructor and again at the start of every Deserialize, so it must be
        /// able to run many times on the same instance without leaking pooled elements.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Field type codes used in this file: 1 for int32, 2 for int64, 7 for string, 8 for a
            // single nested message, 101 for a list of int32, and 108 for a list of nested
            // messages named by field_type_name.
            field.field_type = ProtoField.FIELD_INT64;
            // Both the slot value and the public field are zeroed, so a Serialize straight after
            // reset writes 0 even before the caller sets anything.
            field.int64_value = 0;
            win_league_id = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_STRING;
            // Strings reset to the empty string rather than null, so readers of win_league_name
            // after reset never see null.
            field.string_value = "";
            win_league_name = "";
            field = m_field_list[2];
            field.field_type = ProtoField.FIELD_STRING;
            field.string_value = "";
            win_league_leader = "";
            field = m_field_list[3];
            field.field_type = ProtoField.FIELD_LIST_STRUCT;
            field.field_type_name = "ProtoItemId";
            // Every pooled element is handed back with Dispose before the list is emptied, so a
            // recycled message never keeps entries from an earlier use.
            if (item_list != null)
            {
                // The Count check only skips the loop and Clear for an empty list; the result is
                // the same without it.
                if (item_list.Count > 0)
                {
                    for (int _i = 0; _i < item_list.Count; _i ++)
                    {
                        // Each element's own Dispose sends it to the factory pool. The list still
                        // refers to it until the Clear below runs, so nothing else should read the
                        // list in between.
                        item_list[_i].Dispose();
                        
                    }
                    // Clearing after the loop, not inside it, keeps the indexes stable while the
                    // loop walks the list.
                    item_list.Clear();
                }
            }
            // After a Deserialize the slot is null, so it is pointed back at item_list here;
            // otherwise it still holds a list that is cleared in place. Serialize overwrites the
            // slot with item_list in either case.
            if (field.object_value == null)
            {
                field.object_value = item_list;
            }
            else
            {
                ((System.Collections.IList)(field.object_value)).Clear();
            }
            // Slot 4 is a plain int32 and needs no ownership handling.
            field = m_field_list[4];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            space_id = 0;
            field = m_field_list[5];
            field.field_type = ProtoField.FIELD_LIST_STRUCT;
            field.field_type_name = "ProtoLeagueRankInfo";
            // The same dispose-then-clear pass as for item_list, applied to the rank elements of
            // slot 5.
            if (league_rank != null)
            {
                if (league_rank.Count > 0)
                {
                    for (int _i = 0; _i < league_rank.Count; _i ++)
                    {
                        league_rank[_i].Dispose();
                        
                    }
                    league_rank.Clear();
                }
            }
            // Slot 5 follows the same rule as slot 3: it is reattached to league_rank when null,
            // otherwise the list it already holds is emptied in place.
            if (field.object_value == null)
            {
                field.object_value = league_rank;
            }
            else
            {
                ((System.Collections.IList)(field.object_value)).Clear();
            }
        }
        /// <summary>
        /// Hides the base Dispose: returns this instance to the factory pool under its own type
        /// name instead of releasing it, so the object must not be used after this call.
        /// </summary>
        public new void Dispose()
        {
            // The string is the pool key and matches the class name. If one is changed without the
            // other, instances would be filed under a name that does not match their type.
            ProtoFactory.Instance().recycle_instance("Proto80400386", this);
        }
        /// <summary>
        /// Fields are copied into m_field_list in declaration order because the field slots are
        /// indexed by position; reordering them would change the layout written to the stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // Only values are copied here; field_type and field_type_name were set by reset, which
            // the constructor has already run.
            m_field_list[0].int64_value = this.win_league_id;
            m_field_list[1].string_value = this.win_league_name;
            m_field_list[2].string_value = this.win_league_leader;
            // The slot receives a reference to item_list itself, not a copy, so serialize_stream
            // reads the live list and its elements.
            m_field_list[3].object_value = this.item_list;
            m_field_list[4].int32_value = this.space_id;
            // As with slot 3, league_rank is passed by reference; any change to it before
            // serialize_stream returns would be seen by the writer.
            m_field_list[5].object_value = this.league_rank;
            // serialize_stream runs only after all six slots are filled, so it writes the values
            // current at the moment of this call.
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset must run before unserialize_stream so that field slots start from defaults and
            // pooled elements left from a previous use are returned first; a field missing from
            // the stream then reads as 0, empty string or empty list.
            this.reset();
            // unserialize_stream fills the slots that reset prepared. The field copies below read
            // those slots, so they must come after this call.
            unserialize_stream(stream);
            // field and list are reused for each slot in turn; only slots 3 and 5 use list.
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            this.win_league_id = field.int64_value;
            field = m_field_list[1];
            // Strings are immutable, so later writes to the slot do not change win_league_name.
            this.win_league_name = field.string_value;
            field = m_field_list[2];
            this.win_league_leader = field.string_value;
            // Slot 3 is read by taking over its list. Because reset cleared item_list first,
            // item_list ends up holding only the elements decoded from this stream.
            field = m_field_list[3];
            // Ownership of the decoded elements moves from the field slot into item_list; the slot
            // is set to null so a later reset cannot clear or reuse a list this message no longer
            // owns.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i ++)
                {
                    // An element that is not a ProtoItemId is added as null, and the next reset
                    // would then throw when it calls Dispose on it.
                    this.item_list.Add(list[i] as ProtoItemId);
                }
                // Only the temporary list is cleared; its elements now live in item_list and are
                // returned to the pool by the next reset.
                list.Clear();
            }
            field = m_field_list[4];
            // A space_id missing from the stream stays at the 0 that reset put into the slot.
            this.space_id = field.int32_value;
            field = m_field_list[5];
            // league_rank takes its decoded elements the same way item_list does, and its slot is
            // nulled for the same ownership reason.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i ++)
                {
                    // A decoded entry of any other type becomes a null entry here as well.
                    this.league_rank.Add(list[i] as ProtoLeagueRankInfo);
                }
                // For example, a stream with three rank entries leaves league_rank with three
                // elements, the temporary list empty and slot 5 null until the next reset
                // reattaches it.
                list.Clear();
            }
        }
    }
    /// <summary>
    /// Single-field request carrying a task id. Like every message here, it is pooled and reset
    /// before each decode.
    /// </summary>
    public class Proto11400350 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The only field, carried in slot 0 as an int32 and 0 after reset.
        /// </summary>
        public int task_id = 0;
        public Proto11400350()
            : base()
        {
            // With one slot, index 0 is the only valid index in reset, Serialize and Deserialize.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            task_id = 0;
        }
        public new void Dispose()
        {
            // Returns this instance to the pool under its own class name; using it after this call
            // would touch a pooled object.
            ProtoFactory.Instance().recycle_instance("Proto11400350", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // The value is copied into the slot just before serialize_stream, so the writer sees
            // the current task_id.
            m_field_list[0].int32_value = this.task_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so a task_id missing from the stream reads as 0 instead of a value
            // left from an earlier use.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.task_id = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 status message laid out like Proto11400350: one slot, reset to 0, copied into
    /// the slot on Serialize and read back after unserialize_stream.
    /// </summary>
    public class Proto51400350 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int status = 0;
        public Proto51400350()
            : base()
        {
            // One slot, matching the single status field.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            status = 0;
        }
        public new void Dispose()
        {
            // Same pooled Dispose as the other classes, keyed by this class name.
            ProtoFactory.Instance().recycle_instance("Proto51400350", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.status;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first makes a status missing from the stream decode as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.status = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 message holding cur_quality in slot 0.
    /// </summary>
    public class Proto10100656 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cur_quality = 0;
        public Proto10100656()
            : base()
        {
            m_field_size = 1;
            init_fields();
            // reset runs after init_fields so slot 0 exists before it is tagged as int32.
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            cur_quality = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto10100656", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.cur_quality;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Starting from defaults means a missing cur_quality decodes as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.cur_quality = field.int32_value;
        }
    }
    /// <summary>
    /// Two int32 values: cur_quality in slot 0 and status in slot 1. Serialize and Deserialize use
    /// the same order as reset.
    /// </summary>
    public class Proto50100656 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cur_quality = 0;
        public int status = 0;
        public Proto50100656()
            : base()
        {
            // Two slots, so only indexes 0 and 1 are used below.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            cur_quality = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            status = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto50100656", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot order here must match the order reset tags them and Deserialize reads them.
            m_field_list[0].int32_value = this.cur_quality;
            m_field_list[1].int32_value = this.status;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset before reading means either field missing from the stream comes back as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.cur_quality = field.int32_value;
            field = m_field_list[1];
            this.status = field.int32_value;
        }
    }
    /// <summary>
    /// Task pool state: level, experience, style level, the current tasks and the find-task list.
    /// </summary>
    public class Proto51406001 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int level = 0;
        public int exp = 0;
        public int style_lv = 0;
        /// <summary>
        /// Owned list of pooled ProtoSwordPoolTask elements for slot 3; they go back to the pool on
        /// the next reset.
        /// </summary>
        public List<ProtoSwordPoolTask> task_info = new List<ProtoSwordPoolTask>();
        /// <summary>
        /// Second owned list of the same element type, for slot 4; it is handled independently of
        /// task_info.
        /// </summary>
        public List<ProtoSwordPoolTask> find_task = new List<ProtoSwordPoolTask>();
        public Proto51406001()
            : base()
        {
            // Five slots: three int32 values at indexes 0 to 2 and the two task lists at 3 and 4.
            m_field_size = 5;
            init_fields();
            reset();
        }
        /// <summary>
        /// Both task lists hold pooled ProtoSwordPoolTask messages; each is disposed here before
        /// its list is cleared.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            level = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            exp = 0;
            field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            style_lv = 0;
            field = m_field_list[3];
            field.field_type = ProtoField.FIELD_LIST_STRUCT;
            // Both list slots name ProtoSwordPoolTask as their element type because both hold the
            // same kind of message.
            field.field_type_name = "ProtoSwordPoolTask";
            if (task_info != null)
            {
                if (task_info.Count > 0)
                {
                    for (int _i = 0; _i < task_info.Count; _i ++)
                    {
                        // Each task goes back to the pool before the list is cleared, so a reused
                        // instance does not keep tasks from an earlier decode.
                        task_info[_i].Dispose();
                        
                    }
                    task_info.Clear();
                }
            }
            // Slot 3 is reattached to task_info after a Deserialize nulled it, or its current list
            // is emptied in place.
            if (field.object_value == null)
            {
                field.object_value = task_info;
            }
            else
            {
                ((System.Collections.IList)(field.object_value)).Clear();
            }
            field = m_field_list[4];
            field.field_type = ProtoField.FIELD_LIST_STRUCT;
            // Slot 4 gets the same type name and the same dispose, clear and reattach steps as
            // slot 3.
            field.field_type_name = "ProtoSwordPoolTask";
            if (find_task != null)
            {
                if (find_task.Count > 0)
                {
                    for (int _i = 0; _i < find_task.Count; _i ++)
                    {
                        // Disposing find_task elements is separate from task_info, so an element
                        // should not appear in both lists or it would be disposed twice.
                        find_task[_i].Dispose();
                        
                    }
                    find_task.Clear();
                }
            }
            if (field.object_value == null)
            {
                // After a Deserialize this points slot 4 back at find_task.
                field.object_value = find_task;
            }
            else
            {
                ((System.Collections.IList)(field.object_value)).Clear();
            }
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto51406001", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.level;
            m_field_list[1].int32_value = this.exp;
            m_field_list[2].int32_value = this.style_lv;
            // Both list slots receive references to the live lists, not copies.
            m_field_list[3].object_value = this.task_info;
            m_field_list[4].object_value = this.find_task;
            // serialize_stream runs after all five slots are set, so it writes both lists as they
            // are now.
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset returns the old tasks to the pool and empties both lists before decoding, so
            // appended tasks are never mixed with old ones.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            this.level = field.int32_value;
            field = m_field_list[1];
            this.exp = field.int32_value;
            field = m_field_list[2];
            this.style_lv = field.int32_value;
            field = m_field_list[3];
            // The decoded list is taken out of the slot, and the slot is nulled so the next reset
            // reattaches task_info instead of clearing a list this message no longer owns.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i ++)
                {
                    // Decoded tasks move into task_info, and the temporary list and the field slot
                    // are both emptied afterwards.
                    this.task_info.Add(list[i] as ProtoSwordPoolTask);
                }
                list.Clear();
            }
            field = m_field_list[4];
            // find_task takes its decoded elements from slot 4 by the same handover as task_info.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i ++)
                {
                    // An element of another type would be added as null.
                    this.find_task.Add(list[i] as ProtoSwordPoolTask);
                }
                // Clearing the temporary list leaves find_task as the only holder of the decoded
                // tasks.
                list.Clear();
            }
        }
    }
    /// <summary>
    /// Holds the same three int32 values as slots 0 to 2 of Proto51406001, without the task lists,
    /// and the slot indexes line up with it.
    /// </summary>
    public class Proto51406002 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int level = 0;
        public int exp = 0;
        public int style_lv = 0;
        public Proto51406002()
            : base()
        {
            // Three int32 slots; there is no list or nested handling.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            level = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            exp = 0;
            field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            style_lv = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto51406002", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Values go into the slots in index order before serialize_stream writes them.
            m_field_list[0].int32_value = this.level;
            m_field_list[1].int32_value = this.exp;
            m_field_list[2].int32_value = this.style_lv;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first makes any value missing from the stream decode as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.level = field.int32_value;
            field = m_field_list[1];
            this.exp = field.int32_value;
            field = m_field_list[2];
            this.style_lv = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 task_id message, laid out like Proto11400350.
    /// </summary>
    public class Proto11406003 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int task_id = 0;
        public Proto11406003()
            : base()
        {
            // One slot, for task_id.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            task_id = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto11406003", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.task_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first so a missing task_id reads as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.task_id = field.int32_value;
        }
    }
    /// <summary>
    /// Two int32 values: add_exp in slot 0 and task_id in slot 1. The order here is the reverse of
    /// the field names in Proto11406003 only by position, and each slot index must stay matched
    /// between reset, Serialize and Deserialize.
    /// </summary>
    public class Proto51406003 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int add_exp = 0;
        public int task_id = 0;
        public Proto51406003()
            : base()
        {
            // Two slots, for add_exp and task_id.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            add_exp = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            task_id = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto51406003", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // add_exp must stay in slot 0 and task_id in slot 1 to match reset and Deserialize.
            m_field_list[0].int32_value = this.add_exp;
            m_field_list[1].int32_value = this.task_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Starting from defaults means either missing value decodes as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.add_exp = field.int32_value;
            field = m_field_list[1];
            this.task_id = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 add_exp message, with the same slot 0 layout as the add_exp of Proto51406003.
    /// </summary>
    public class Proto51406004 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int add_exp = 0;
        public Proto51406004()
            : base()
        {
            // One slot, for add_exp.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            add_exp = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto51406004", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.add_exp;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // A missing add_exp decodes as 0 because reset runs first.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.add_exp = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 index message in slot 0.
    /// </summary>
    public class Proto10100211 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index = 0;
        public Proto10100211()
            : base()
        {
            // One slot, for index.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            index = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto10100211", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first makes a missing index read as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.index = field.int32_value;
        }
    }
    /// <summary>
    /// Activity status reply with two owned nested messages, act_detail and first_role. Both are
    /// replaced on every Deserialize.
    /// </summary>
    public class Proto50100211 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0, int32.
        /// </summary>
        public int type = 0;
        /// <summary>
        /// Slot 1, int32; 0 after reset and when absent from the stream.
        /// </summary>
        public int left_time = 0;
        /// <summary>
        /// Nested messages come from the factory pool at construction time, so the constructor's
        /// reset call finds them already present and resets them in place.
        /// </summary>
        public PActTypeItem act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
        /// <summary>
        /// Pooled ProtoTeamer for slot 3, obtained the same way as act_detail and owned by this
        /// message.
        /// </summary>
        public ProtoTeamer first_role = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
        public Proto50100211()
            : base()
        {
            // Four slots: two int32 values followed by two single nested messages.
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            left_time = 0;
            field = m_field_list[2];
            // Slot 2 holds one nested object, not a list, so no per-element loop is needed.
            field.field_type = ProtoField.FIELD_STRUCT;
            field.field_type_name = "PActTypeItem";
            // The nested message is reset in place so the pooled instance is reused; a new one is
            // created only when an earlier Deserialize left this member null.
            if (act_detail != null)
            {
                // reset cascades into the nested message, so act_detail is back at its own
                // defaults rather than keeping old values.
                act_detail.reset();
            }
            else
            {
                act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
            }
            // The slot is pointed at the current act_detail each time, since Deserialize leaves it
            // null.
            field.object_value = act_detail;
            field = m_field_list[3];
            field.field_type = ProtoField.FIELD_STRUCT;
            field.field_type_name = "ProtoTeamer";
            // first_role follows the same reset-in-place or create rule as act_detail.
            if (first_role != null)
            {
                first_role.reset();
            }
            else
            {
                first_role = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
            }
            // Slot 3 refers to first_role again after this, ready for Serialize or
            // unserialize_stream.
            field.object_value = first_role;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto50100211", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.type;
            m_field_list[1].int32_value = this.left_time;
            // The nested messages go to the writer by reference, so their current contents are
            // what serialize_stream writes.
            m_field_list[2].object_value = this.act_detail;
            m_field_list[3].object_value = this.first_role;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset prepares both nested slots with live instances before unserialize_stream reads
            // into them.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.type = field.int32_value;
            field = m_field_list[1];
            this.left_time = field.int32_value;
            field = m_field_list[2];
            // The current nested instance goes back to the pool before being replaced by the
            // decoded one, so it is not leaked. If the stream supplied no object, act_detail
            // becomes null and the next reset creates a fresh one.
            if (act_detail != null)
            {
                act_detail.Dispose();
            }
            // A slot value of another type, or none, leaves act_detail null here.
            this.act_detail = field.object_value as PActTypeItem;
            // Clearing the slot leaves act_detail as the only owner of the decoded object.
            field.object_value = null;
            field = m_field_list[3];
            // The same return-then-replace step as act_detail, applied to first_role.
            if (first_role != null)
            {
                first_role.Dispose();
            }
            this.first_role = field.object_value as ProtoTeamer;
            // Nulling slot 3 leaves first_role as the only owner of the decoded object.
            field.object_value = null;
        }
    }
    /// <summary>
    /// Two int32 values, index in slot 0 and reward_index in slot 1; its first slot lines up with
    /// the single slot of Proto10100211.
    /// </summary>
    public class Proto10100212 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index = 0;
        public int reward_index = 0;
        public Proto10100212()
            : base()
        {
            // Two slots, for index and reward_index.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            index = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            reward_index = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto10100212", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot order must match reset and Deserialize.
            m_field_list[0].int32_value = this.index;
            m_field_list[1].int32_value = this.reward_index;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first makes a missing value decode as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.index = field.int32_value;
            field = m_field_list[1];
            this.reward_index = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 type message in slot 0.
    /// </summary>
    public class Proto50100212 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type = 0;
        public Proto50100212()
            : base()
        {
            // One slot, for type.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            type = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto50100212", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.type;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // A missing type reads as 0 because reset runs first.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.type = field.int32_value;
        }
    }
    /// <summary>
    /// Quality upgrade request: the current level, a till value, the target level and an auto_buy
    /// flag sent as int32.
    /// </summary>
    public class Proto10401524 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cur_level = 0;
        public int till = 0;
        public int target_level = 0;
        /// <summary>
        /// Sent as an int32, not a bool; any value the caller sets, including values other than 0
        /// and 1, is written as is.
        /// </summary>
        public int auto_buy = 0;
        public Proto10401524()
            : base()
        {
            // Four int32 slots in the order cur_level, till, target_level, auto_buy.
            m_field_size = 4;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            cur_level = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            till = 0;
            field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            target_level = 0;
            field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            auto_buy = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto10401524", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Each value goes into the slot with the same index reset tagged for it.
            m_field_list[0].int32_value = this.cur_level;
            m_field_list[1].int32_value = this.till;
            m_field_list[2].int32_value = this.target_level;
            m_field_list[3].int32_value = this.auto_buy;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first so any of the four values missing from the stream decodes as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.cur_level = field.int32_value;
            field = m_field_list[1];
            this.till = field.int32_value;
            field = m_field_list[2];
            this.target_level = field.int32_value;
            field = m_field_list[3];
            this.auto_buy = field.int32_value;
        }
    }
    /// <summary>
    /// Two int32 values: cur_level in slot 0 and status in slot 1.
    /// </summary>
    public class Proto50401524 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int cur_level = 0;
        public int status = 0;
        public Proto50401524()
            : base()
        {
            // Two slots, for cur_level and status.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            cur_level = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            status = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto50401524", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.cur_level;
            m_field_list[1].int32_value = this.status;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first makes a missing value read as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.cur_level = field.int32_value;
            field = m_field_list[1];
            this.status = field.int32_value;
        }
    }
    /// <summary>
    /// Escort run status: experience as an int64, run state, scale, double flag and remaining time,
    /// plus the id and name of the robbing player.
    /// </summary>
    public class Proto50401525 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// convoy_exp and rob_id are int64 and use field type 2; swapping either to int32 would
        /// change the wire type of that slot.
        /// </summary>
        public long convoy_exp = 0;
        /// <summary>
        /// status, convoy_scale, is_double and left_time take slots 1 to 4 as int32 values.
        /// </summary>
        public int status = 0;
        public int convoy_scale = 0;
        public int is_double = 0;
        public int left_time = 0;
        /// <summary>
        /// Slot 5, int64.
        /// </summary>
        public long rob_id = 0;
        /// <summary>
        /// Slot 6; reset sets it to the empty string, so it is never null after reset.
        /// </summary>
        public string rob_name = "";
        public Proto50401525()
            : base()
        {
            // Seven slots: int64 at 0, four int32 at 1 to 4, int64 at 5 and a string at 6.
            m_field_size = 7;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT64;
            field.int64_value = 0;
            convoy_exp = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            status = 0;
            field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            convoy_scale = 0;
            field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            is_double = 0;
            field = m_field_list[4];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            left_time = 0;
            field = m_field_list[5];
            // Slot 5 is tagged int64, so Serialize and Deserialize use int64_value for it, not
            // int32_value.
            field.field_type = ProtoField.FIELD_INT64;
            field.int64_value = 0;
            rob_id = 0;
            field = m_field_list[6];
            field.field_type = ProtoField.FIELD_STRING;
            field.string_value = "";
            rob_name = "";
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto50401525", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Each value uses the member of the slot that matches the type reset gave it:
            // int64_value for slots 0 and 5, string_value for slot 6, int32_value for the rest.
            m_field_list[0].int64_value = this.convoy_exp;
            m_field_list[1].int32_value = this.status;
            m_field_list[2].int32_value = this.convoy_scale;
            m_field_list[3].int32_value = this.is_double;
            m_field_list[4].int32_value = this.left_time;
            m_field_list[5].int64_value = this.rob_id;
            m_field_list[6].string_value = this.rob_name;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first so missing numbers decode as 0 and a missing rob_name as the empty
            // string.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.convoy_exp = field.int64_value;
            field = m_field_list[1];
            this.status = field.int32_value;
            field = m_field_list[2];
            this.convoy_scale = field.int32_value;
            field = m_field_list[3];
            this.is_double = field.int32_value;
            field = m_field_list[4];
            this.left_time = field.int32_value;
            field = m_field_list[5];
            this.rob_id = field.int64_value;
            field = m_field_list[6];
            this.rob_name = field.string_value;
        }
    }
    /// <summary>
    /// Single int32 target_lv message in slot 0.
    /// </summary>
    public class Proto11406005 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int target_lv = 0;
        public Proto11406005()
            : base()
        {
            // One slot, for target_lv.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            target_lv = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto11406005", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.target_lv;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // A missing target_lv decodes as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.target_lv = field.int32_value;
        }
    }
    /// <summary>
    /// Single int32 style_lv message in slot 0.
    /// </summary>
    public class Proto51406005 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int style_lv = 0;
        public Proto51406005()
            : base()
        {
            // One slot, for style_lv.
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            style_lv = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto51406005", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.style_lv;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first makes a missing style_lv read as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.style_lv = field.int32_value;
        }
    }
    /// <summary>
    /// Request carrying two int64 ids, player_id and ai_id. Both are 0 after reset.
    /// </summary>
    public class Proto10401526 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long player_id = 0;
        public long ai_id = 0;
        public Proto10401526()
            : base()
        {
            m_field_size = 2;
            // Two slots, both tagged int64 by reset.
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT64;
            field.int64_value = 0;
            player_id = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT64;
            field.int64_value = 0;
            ai_id = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto10401526", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Both ids go through int64_value, matching the int64 tags reset gave the slots.
            m_field_list[0].int64_value = this.player_id;
            m_field_list[1].int64_value = this.ai_id;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first so a missing id decodes as 0.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.player_id = field.int64_value;
            field = m_field_list[1];
            this.ai_id = field.int64_value;
        }
    }
    /// <summary>
    /// Location reply: the scene and the coordinate of a looked-up player, plus a status value.
    /// </summary>
    public class Proto50401526 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int scene_id = 0;
        /// <summary>
        /// Pooled ProtoCoord obtained at construction, so the constructor's reset finds it present
        /// and resets it in place.
        /// </summary>
        public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
        public int status = 0;
        public Proto50401526()
            : base()
        {
            // Three slots: int32, a single nested ProtoCoord, then int32.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            scene_id = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_STRUCT;
            // Slot 1 holds one nested ProtoCoord, named by type so the reader can create it.
            field.field_type_name = "ProtoCoord";
            if (coord != null)
            {
                // coord is reset in place when present, or a new one is created from the pool when
                // an earlier Deserialize left it null.
                coord.reset();
            }
            else
            {
                coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
            }
            // Slot 1 is pointed at the current coord each time, since Deserialize nulls it.
            field.object_value = coord;
            field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            status = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto50401526", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.scene_id;
            // coord is passed by reference, so its current contents are what serialize_stream
            // writes.
            m_field_list[1].object_value = this.coord;
            m_field_list[2].int32_value = this.status;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset gives slot 1 a live ProtoCoord before unserialize_stream reads into it.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.scene_id = field.int32_value;
            field = m_field_list[1];
            // Same ownership handover as the other single nested fields: the old coord goes back
            // to the pool, and the decoded one, which may be null, takes its place.
            if (coord != null)
            {
                coord.Dispose();
            }
            // A slot value of another type, or none, leaves coord null until the next reset
            // creates one.
            this.coord = field.object_value as ProtoCoord;
            field.object_value = null;
            field = m_field_list[2];
            // status comes from slot 2, after the nested coord.
            this.status = field.int32_value;
        }
    }
    /// <summary>
    /// Activity list message: a list of int32 activity values and a main_act value.
    /// </summary>
    public class Proto50100213 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Plain int32 list for slot 0; it holds values, not pooled messages, so no element needs
        /// returning to the pool.
        /// </summary>
        public List<int> act_list = new List<int>();
        public int main_act = 0;
        public Proto50100213()
            : base()
        {
            // Two slots: an int32 list at 0 and an int32 at 1.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            // Slot 0 is tagged as a list of int32, so no element type name is set, unlike the
            // message lists.
            field.field_type = ProtoField.FIELD_LIST_INT32;
            // The elements are plain ints, so the list is cleared with no per-element Dispose.
            act_list.Clear();
            if (field.object_value == null)
            {
                // After a Deserialize nulled the slot, it is pointed back at act_list here.
                field.object_value = act_list;
            }
            else
            {
                ((System.Collections.IList)(field.object_value)).Clear();
            }
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            main_act = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto50100213", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // act_list is passed by reference, so serialize_stream reads the live list.
            m_field_list[0].object_value = this.act_list;
            m_field_list[1].int32_value = this.main_act;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset empties act_list and prepares slot 0 before unserialize_stream fills it.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The decoded list itself replaces act_list instead of being copied element by
            // element. If the stream yields no List<int>, act_list becomes null, and the next
            // reset would throw at act_list.Clear.
            this.act_list = field.object_value as List<int>;
            // Nulling the slot leaves act_list as the only owner of the decoded list, and the next
            // reset reattaches it.
            field.object_value = null;
            field = m_field_list[1];
            this.main_act = field.int32_value;
        }
    }
    /// <summary>
    /// Two-integer message. Fields num1 and num2 are written in that order, and each is 0 when
    /// absent from the stream.
    /// </summary>
    public class Proto10400940 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// Slot 0, int32; num2 follows in slot 1.
        /// </summary>
        public int num1 = 0;
        public int num2 = 0;
        public Proto10400940()
            : base()
        {
            // Two int32 slots, for num1 and num2.
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            num1 = 0;
            field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            num2 = 0;
        }
        public new void Dispose()
        {
            // Pool key is this class name.
            ProtoFactory.Instance().recycle_instance("Proto10400940", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.num1;
            m_field_list[1].int32_value = this.num2;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first makes both values default to 0 when absent from the stream.
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.num1 = field.int32_value;
            field = m_field_list[1];
            this.num2 = field.int32_value;
        }
    }
}
