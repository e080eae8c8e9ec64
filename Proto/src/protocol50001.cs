/*
 * Defines pooled message classes, each mapping its public int, long, int-list, struct-list or
 * struct members onto an inherited m_field_list of ProtoField slots. Construction sets
 * m_field_size, calls init_fields, then reset, which fixes each slot's wire type and zeroes or
 * empties both the slot and its member. Serialize copies members into slots by index and calls
 * serialize_stream; Deserialize resets, calls unserialize_stream, then copies slot values back
 * into members. Dispose hands the instance to ProtoFactory under a literal class name, so slot
 * indices, m_field_size and that string must stay in step within each class.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Proto;

namespace Proto
{
		/// <summary>
/// <description>红包转盘</description>
/// <summary>
public class Proto50102001 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>红包转盘相关信息</description>
	/// </summary>
	public List<int> activity_set = new List<int>();


	/// <summary>
	/// m_field_size is set before init_fields and reset runs last, because reset reads
	/// m_field_list[0] and so depends on the slots that init_fields prepares.
	/// </summary>
	public Proto50102001()
	{
        m_field_size = 1;
        init_fields();

		reset();
	}

	/// <summary>
	/// Empties activity_set and ties slot 0 to it when the slot is empty; if the slot still holds a
	/// list from an earlier use, that list is emptied instead and stays in the slot.
	/// </summary>
	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		// FIELD_LIST_INT32 makes slot 0 a repeated int32 slot, which is why the member it carries
		// is a List<int>.
		field.field_type = ProtoField.FIELD_LIST_INT32;
		activity_set.Clear();
		// After Deserialize the slot is left null, so the next reset reaches this branch and
		// points the slot back at the current member list.
		if (field.object_value == null)
		{
			field.object_value = activity_set;
		}
		else
		{
			// The non-generic IList cast lets whatever list the slot holds be emptied without
			// knowing its element type.
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}
	}

    /// <summary>
    /// Only hands the instance to the factory; it does not reset the object. The key is the literal
    /// string, so renaming the class does not change it.
    /// </summary>
    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto50102001", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		// The slot is reassigned here because Deserialize leaves it null and may have replaced
		// activity_set with a different list object.
		field.object_value = activity_set;

		// serialize_stream writes from the slots, so every member has to be copied in before this
		// call.
		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		// Resetting first puts members and slots back to their defaults, so values from an earlier
		// use of this pooled instance do not carry into the decode.
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		// The decoded list object itself becomes activity_set: a stream carrying 3 and 8 leaves
		// activity_set as that two-element list. If the slot holds anything other than a
		// List<int>, the as cast yields null.
		activity_set = field.object_value as List<int>;
		// Emptying the slot passes sole ownership of the decoded list to activity_set; the next
		// reset attaches whatever list activity_set then refers to.
		field.object_value = null;

	}
}

/// <summary>
/// <protocol id="10102002" name="" desc="获取转盘信息" server="1" client="0">
/// </protocol>
/// </summary>
public class Proto10102002 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;


	/// <summary>
	/// One int32 slot, built with the same size, init_fields, reset order as every class here.
	/// </summary>
	public Proto10102002()
	{
        m_field_size = 1;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		// Both the slot value and the member are zeroed, so a Serialize straight after reset
		// writes 0.
		field.int32_value = 0;
		activity_id = 0;
	}

    public void Dispose()
	{        
        // The pool key is the literal class name string.
        ProtoFactory.Instance().recycle_instance("Proto10102002", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		// The member is copied over the slot, so a value written into the slot directly would be
		// overwritten here.
		field.int32_value = activity_id;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		// If unserialize_stream leaves slot 0 unchanged, this copies back the 0 that reset stored.
		activity_id = field.int32_value;

	}
}

/// <summary>
/// <description>获取转盘信息——返回</description>
/// <summary>
public class Proto50102002 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;

	/// <summary>
	/// <description>我的积分</description>
	/// </summary>
	public int my_score;

	/// <summary>
	/// <description>剩余次数</description>
	/// </summary>
	public int left_tick;

	/// <summary>
	/// <description>剩余金额</description>
	/// </summary>
	public int left_gold;

	/// <summary>
	/// <description>中奖个人记录</description>
	/// </summary>
	public List<ProtoPersonRecord> person_record = new List<ProtoPersonRecord>();

	/// <summary>
	/// <description>中奖全服记录</description>
	/// </summary>
	public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>();

	/// <summary>
	/// <description>格子slot信息</description>
	/// </summary>
	public List<ProtoSlotInfo> slot_info = new List<ProtoSlotInfo>();

	/// <summary>
	/// <description>当前停留slot_id</description>
	/// </summary>
	public int now_slot_id;

	/// <summary>
	/// <description>重置次数</description>
	/// </summary>
	public int reset_times;

	/// <summary>
	/// <description>免费次数</description>
	/// </summary>
	public int free_times;

	/// <summary>
	/// <description>刷新tick</description>
	/// </summary>
	public int refresh_tick;

	/// <summary>
	/// <description>距离下次免费抽奖剩余时间</description>
	/// </summary>
	public int left_free_time;

	/// <summary>
	/// <description>抽奖上限</description>
	/// </summary>
	public int draw_limit;

	/// <summary>
	/// <description>今日免费抽奖次数</description>
	/// </summary>
	public int draw_free_times;


	/// <summary>
	/// Fourteen slots: indices 0 to 3 and 7 to 13 are int32, and 4, 5 and 6 are struct lists.
	/// reset, Serialize and Deserialize must all use this same layout.
	/// </summary>
	public Proto50102002()
	{
        m_field_size = 14;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		activity_id = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		my_score = 0;

		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		left_tick = 0;

		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		left_gold = 0;

		field = m_field_list[4];
		// Besides FIELD_LIST_STRUCT, field_type_name records the element class by name for the
		// slot.
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoPersonRecord"; 
		// Elements left from an earlier use are disposed before the list is cleared. For example,
		// two leftover records each get Dispose, and Count then drops to 0.
		if(person_record != null && person_record.Count > 0)
		{
			for(int i=0; i<person_record.Count; i++)
			{
				person_record[i].Dispose();
			}
			person_record.Clear();
		}
		// Same attach-or-empty rule as the int lists: an empty slot gets person_record, and a slot
		// still holding a list has that list emptied.
		if (field.object_value == null)
		{
			field.object_value = person_record;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		field = m_field_list[5];
		// Slot 5 repeats the slot 4 pattern, with ProtoServerRecord elements held in
		// server_record.
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoServerRecord"; 
		if(server_record != null && server_record.Count > 0)
		{
			for(int i=0; i<server_record.Count; i++)
			{
				server_record[i].Dispose();
			}
			server_record.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = server_record;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		field = m_field_list[6];
		// Slot 6 repeats the pattern again, with ProtoSlotInfo elements held in slot_info.
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoSlotInfo"; 
		if(slot_info != null && slot_info.Count > 0)
		{
			for(int i=0; i<slot_info.Count; i++)
			{
				slot_info[i].Dispose();
			}
			slot_info.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = slot_info;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		// The int32 fields resume after the three list slots; their order here has to match
		// Serialize and Deserialize.
		field = m_field_list[7];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		now_slot_id = 0;

		field = m_field_list[8];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		reset_times = 0;

		field = m_field_list[9];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		free_times = 0;

		field = m_field_list[10];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		refresh_tick = 0;

		field = m_field_list[11];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		left_free_time = 0;

		field = m_field_list[12];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		draw_limit = 0;

		field = m_field_list[13];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		draw_free_times = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto50102002", this);        
	}

	/// <summary>
	/// The list slots receive references to the member lists, not copies, so the lists' contents at
	/// the time of serialize_stream are what gets written.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = activity_id;

		field = m_field_list[1];
		field.int32_value = my_score;

		field = m_field_list[2];
		field.int32_value = left_tick;

		field = m_field_list[3];
		field.int32_value = left_gold;

		field = m_field_list[4];
		field.object_value = person_record;

		field = m_field_list[5];
		field.object_value = server_record;

		field = m_field_list[6];
		field.object_value = slot_info;

		field = m_field_list[7];
		field.int32_value = now_slot_id;

		field = m_field_list[8];
		field.int32_value = reset_times;

		field = m_field_list[9];
		field.int32_value = free_times;

		field = m_field_list[10];
		field.int32_value = refresh_tick;

		field = m_field_list[11];
		field.int32_value = left_free_time;

		field = m_field_list[12];
		field.int32_value = draw_limit;

		field = m_field_list[13];
		field.int32_value = draw_free_times;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		// This reset also disposes any records the three lists held from a previous decode, before
		// new ones arrive.
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		IList value_list = null;

		field = m_field_list[0];
		activity_id = field.int32_value;

		field = m_field_list[1];
		my_score = field.int32_value;

		field = m_field_list[2];
		left_tick = field.int32_value;

		field = m_field_list[3];
		left_gold = field.int32_value;

		field = m_field_list[4];
		// Struct lists are handled differently from int lists. The decoded elements are moved into
		// the existing member list, and the decoded list object is not adopted.
		value_list = field.object_value as IList;
		// Emptying the slot here means the next reset re-attaches person_record instead of
		// clearing a leftover decoded list.
		field.object_value = null;
		// When no list was decoded, person_record stays empty from reset.
		if (value_list != null)
		{
			for(int i=0; i<value_list.Count; i++)
			{
				// The as cast means an element of another type is added as a null entry, and the
				// count is kept.
				person_record.Add(value_list[i] as ProtoPersonRecord);
			}
			// After the move the decoded list is cleared: with 3 records decoded, person_record
			// holds 3 and the decoded list holds 0, so only person_record references them and a
			// later reset disposes them.
			value_list.Clear();
		}

		field = m_field_list[5];
		value_list = field.object_value as IList;
		field.object_value = null;
		if (value_list != null)
		{
			for(int i=0; i<value_list.Count; i++)
			{
				// server_record is filled by the same move-then-clear steps used for
				// person_record.
				server_record.Add(value_list[i] as ProtoServerRecord);
			}
			value_list.Clear();
		}

		field = m_field_list[6];
		value_list = field.object_value as IList;
		field.object_value = null;
		if (value_list != null)
		{
			for(int i=0; i<value_list.Count; i++)
			{
				// slot_info is filled the same way; its elements are disposed by the next reset.
				slot_info.Add(value_list[i] as ProtoSlotInfo);
			}
			value_list.Clear();
		}

		// The remaining int32 slots map back one to one onto their members.
		field = m_field_list[7];
		now_slot_id = field.int32_value;

		field = m_field_list[8];
		reset_times = field.int32_value;

		field = m_field_list[9];
		free_times = field.int32_value;

		field = m_field_list[10];
		refresh_tick = field.int32_value;

		field = m_field_list[11];
		left_free_time = field.int32_value;

		field = m_field_list[12];
		draw_limit = field.int32_value;

		field = m_field_list[13];
		draw_free_times = field.int32_value;

	}
}

/// <summary>
/// <protocol id="10102003" name="" desc="单抽" server="1" client="0">
/// </protocol>
/// </summary>
public class Proto10102003 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;

	/// <summary>
	/// <description>次数</description>
	/// </summary>
	public int amount;

	/// <summary>
	/// <description>1免费  0付费</description>
	/// </summary>
	public int type;


	/// <summary>
	/// Three int32 slots. The meaning of type's values is given by its own comment, and this code
	/// does not check them.
	/// </summary>
	public Proto10102003()
	{
        m_field_size = 3;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		activity_id = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		amount = 0;

		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		type = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto10102003", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = activity_id;

		field = m_field_list[1];
		field.int32_value = amount;

		field = m_field_list[2];
		// type is written as stored, with no check on its range.
		field.int32_value = type;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		activity_id = field.int32_value;

		field = m_field_list[1];
		amount = field.int32_value;

		field = m_field_list[2];
		// Decoded values are not checked, so any int32 can arrive in amount or type.
		type = field.int32_value;

	}
}

/// <summary>
/// <description>单抽——返回</description>
/// <summary>
public class Proto50102003 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;

	/// <summary>
	/// <description>数组</description>
	/// </summary>
	public List<int> slot_set = new List<int>();

	/// <summary>
	/// <description>中奖记录</description>
	/// </summary>
	public List<ProtoPersonRecord> record = new List<ProtoPersonRecord>();

	/// <summary>
	/// <description>剩余金额</description>
	/// </summary>
	public int amount;

	/// <summary>
	/// <description>获得多少倍</description>
	/// </summary>
	public int mult;


	/// <summary>
	/// Mixes both list styles. Slot 1 is an int list that Deserialize adopts outright, and slot 2
	/// is a struct list whose elements are moved into record.
	/// </summary>
	public Proto50102003()
	{
        m_field_size = 5;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		activity_id = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_LIST_INT32;
		// slot_set is emptied here, but its elements are plain ints, so nothing is disposed; only
		// record's entries get Dispose.
		slot_set.Clear();
		if (field.object_value == null)
		{
			field.object_value = slot_set;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoPersonRecord"; 
		// Records from an earlier use are disposed one by one before record is cleared.
		if(record != null && record.Count > 0)
		{
			for(int i=0; i<record.Count; i++)
			{
				record[i].Dispose();
			}
			record.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = record;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		amount = 0;

		field = m_field_list[4];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		mult = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto50102003", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = activity_id;

		field = m_field_list[1];
		// Both list slots hold references to the members, so the lists' contents at serialize time
		// are what get written.
		field.object_value = slot_set;

		field = m_field_list[2];
		field.object_value = record;

		field = m_field_list[3];
		field.int32_value = amount;

		field = m_field_list[4];
		field.int32_value = mult;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		IList value_list = null;

		field = m_field_list[0];
		activity_id = field.int32_value;

		field = m_field_list[1];
		// The decoded List<int> replaces slot_set. With two ints decoded, slot_set becomes that
		// two-element list.
		slot_set = field.object_value as List<int>;
		field.object_value = null;

		field = m_field_list[2];
		// From here record follows the move-then-clear handling used for the other struct lists.
		value_list = field.object_value as IList;
		field.object_value = null;
		if (value_list != null)
		{
			for(int i=0; i<value_list.Count; i++)
			{
				// Elements that are not ProtoPersonRecord are added as null.
				record.Add(value_list[i] as ProtoPersonRecord);
			}
			value_list.Clear();
		}

		field = m_field_list[3];
		amount = field.int32_value;

		field = m_field_list[4];
		mult = field.int32_value;

	}
}

/// <summary>
/// <protocol id="10102004" name="" desc="兑换商城" server="1" client="0">
/// </protocol>
/// </summary>
public class Proto10102004 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;

	/// <summary>
	/// <description>兑换id</description>
	/// </summary>
	public int exchange_id;


	/// <summary>
	/// Two int32 slots, at index 0 for activity_id and index 1 for exchange_id.
	/// </summary>
	public Proto10102004()
	{
        m_field_size = 2;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		activity_id = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		exchange_id = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto10102004", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = activity_id;

		field = m_field_list[1];
		// exchange_id goes into slot 1; swapping these indices would swap the two values on the
		// wire.
		field.int32_value = exchange_id;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		activity_id = field.int32_value;

		field = m_field_list[1];
		exchange_id = field.int32_value;

	}
}

/// <summary>
/// <description>兑换商城——返回</description>
/// <summary>
public class Proto50102004 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;

	/// <summary>
	/// <description>当前积分</description>
	/// </summary>
	public int cur_score;


	/// <summary>
	/// Two int32 slots; slot 1 carries cur_score.
	/// </summary>
	public Proto50102004()
	{
        m_field_size = 2;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		activity_id = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		cur_score = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto50102004", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = activity_id;

		field = m_field_list[1];
		field.int32_value = cur_score;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		// Both ints are copied back after decoding, in slot order.
		activity_id = field.int32_value;

		field = m_field_list[1];
		cur_score = field.int32_value;

	}
}

/// <summary>
/// <protocol id="10102005" name="" desc="转盘界面刷新协议" server="1" client="0">
/// </protocol>
/// </summary>
public class Proto10102005 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;


	/// <summary>
	/// One int32 slot, with the same construction and reset pattern as the other single-field
	/// classes.
	/// </summary>
	public Proto10102005()
	{
        m_field_size = 1;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		activity_id = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto10102005", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = activity_id;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		activity_id = field.int32_value;

	}
}

/// <summary>
/// <description>转盘界面刷新协议——返回</description>
/// <summary>
public class Proto80400388 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>刷新tick</description>
	/// </summary>
	public int refresh_tick;

	/// <summary>
	/// <description>一抽送经验</description>
	/// </summary>
	public int add_exp;


	/// <summary>
	/// Two int32 slots, refresh_tick then add_exp. No slot is set aside for an activity id.
	/// </summary>
	public Proto80400388()
	{
        m_field_size = 2;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		refresh_tick = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		add_exp = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto80400388", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = refresh_tick;

		field = m_field_list[1];
		field.int32_value = add_exp;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		refresh_tick = field.int32_value;

		field = m_field_list[1];
		add_exp = field.int32_value;

	}
}

/// <summary>
/// <description>经验数值刷新</description>
/// <summary>
public class Proto80400117 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>经验值</description>
	/// </summary>
	public int exp;

	/// <summary>
	/// <description>用来装着其他信息</description>
	/// </summary>
	public ProtoThreeObj other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;


	/// <summary>
	/// The field initializer creates other_info from the factory before this body runs, so the
	/// reset below finds it non-null and resets it instead of creating a new one.
	/// </summary>
	public Proto80400117()
	{
        m_field_size = 2;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		exp = 0;

		field = m_field_list[1];
		// FIELD_STRUCT with field_type_name marks slot 1 as a single nested message, not a list.
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj"; 
		// An existing other_info is reused by resetting it. Only when it is null, for example
		// after a decode that produced no ProtoThreeObj, is a new one taken from the factory.
		if(other_info != null)
		{
			other_info.reset();
		}
		else
		{
			other_info = ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj;
		}
		// Unlike the list slots, this slot is pointed at other_info on every reset, whatever it
		// held before.
		field.object_value = other_info;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto80400117", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = exp;

		field = m_field_list[1];
		// The slot refers to other_info itself, so serialize_stream writes its current contents.
		field.object_value = other_info;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		exp = field.int32_value;

		field = m_field_list[1];
		// The current other_info, which reset has just cleared, is disposed before being replaced,
		// so it goes back to the pool rather than being dropped.
		if(other_info != null)
		{
			other_info.Dispose();
		}
		// The decoded nested object becomes other_info. If the slot holds no ProtoThreeObj,
		// other_info ends up null until the next reset creates one.
		other_info = field.object_value as ProtoThreeObj;
		// Emptying the slot hands ownership of the decoded object to other_info.
		field.object_value = null;

	}
}

/// <summary>
/// <description>推送节日开启、关闭标记-为了避免过多文件，先这么处理</description>
/// </summary>
public class Proto80100111 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>1：节日，2：周末</description>
	/// </summary>
	public int type;

	/// <summary>
	/// <description>表示开启状态，1开始，2活动中，3结束</description>
	/// </summary>
	public int state;


	/// <summary>
	/// Two int32 slots. The values of type and state listed in their comments are not checked in
	/// this code.
	/// </summary>
	public Proto80100111()
	{
        m_field_size = 2;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		type = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		state = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto80100111", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = type;

		field = m_field_list[1];
		field.int32_value = state;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		// type and state are copied back exactly as decoded, with no range check.
		type = field.int32_value;

		field = m_field_list[1];
		state = field.int32_value;

	}
}

/// <summary>
/// <protocol id="50102006" name="" desc="限时团购返回" server="0" client="1">
/// </protocol>
/// </summary>
public class Proto50102006 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;

	/// <summary>
	/// <description>剩余倒计时时间</description>
	/// </summary>
	public int left_tick;

	/// <summary>
	/// <description>当前时间段</description>
	/// </summary>
	public int now_time_point;

	/// <summary>
	/// <description>限时抢购结束时间戳</description>
	/// </summary>
	public int limit_end_tick;

	/// <summary>
	/// <description>限时抢购开始时间戳</description>
	/// </summary>
	public int start_tick;

	/// <summary>
	/// <description>时间段列表</description>
	/// </summary>
	public List<ProtoTimeLimitInfo> time_limit_info = new List<ProtoTimeLimitInfo>();

	/// <summary>
	/// <description>抢购次数</description>
	/// </summary>
	public int buy_times;

	/// <summary>
	/// <description>抢购名单</description>
	/// </summary>
	public List<ProtoServerRecord> server_record = new List<ProtoServerRecord>();

	/// <summary>
	/// Slot 8, the last one, is a repeated int32 list and uses the same adopt-on-decode handling as
	/// the other List&lt;int&gt; members.
	/// </summary>
	public List<int> reward_location = new List<int>();


	/// <summary>
	/// Nine slots: int32 at 0 to 4 and 7, struct lists at 5 and 6, and an int list at 8.
	/// </summary>
	public Proto50102006()
	{
        m_field_size = 9;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		activity_id = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		left_tick = 0;

		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		now_time_point = 0;

		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		limit_end_tick = 0;

		field = m_field_list[4];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		start_tick = 0;

		field = m_field_list[5];
		// time_limit_info entries from an earlier use are disposed before the list is cleared.
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoTimeLimitInfo"; 
		if(time_limit_info != null && time_limit_info.Count > 0)
		{
			for(int i=0; i<time_limit_info.Count; i++)
			{
				time_limit_info[i].Dispose();
			}
			time_limit_info.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = time_limit_info;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		field = m_field_list[6];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoServerRecord"; 
		if(server_record != null && server_record.Count > 0)
		{
			for(int i=0; i<server_record.Count; i++)
			{
				server_record[i].Dispose();
			}
			server_record.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = server_record;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		field = m_field_list[7];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		buy_times = 0;

		field = m_field_list[8];
		// reward_location has int elements, so it is only cleared and never disposed.
		field.field_type = ProtoField.FIELD_LIST_INT32;
		reward_location.Clear();
		if (field.object_value == null)
		{
			field.object_value = reward_location;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto50102006", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = activity_id;

		field = m_field_list[1];
		field.int32_value = left_tick;

		field = m_field_list[2];
		field.int32_value = now_time_point;

		field = m_field_list[3];
		field.int32_value = limit_end_tick;

		field = m_field_list[4];
		field.int32_value = start_tick;

		field = m_field_list[5];
		// The two struct-list slots carry references to the member lists at the time of
		// serialize_stream.
		field.object_value = time_limit_info;

		field = m_field_list[6];
		field.object_value = server_record;

		field = m_field_list[7];
		field.int32_value = buy_times;

		field = m_field_list[8];
		// reward_location is assigned last, into slot 8, to match reset and Deserialize.
		field.object_value = reward_location;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		IList value_list = null;

		field = m_field_list[0];
		activity_id = field.int32_value;

		field = m_field_list[1];
		left_tick = field.int32_value;

		field = m_field_list[2];
		now_time_point = field.int32_value;

		field = m_field_list[3];
		limit_end_tick = field.int32_value;

		field = m_field_list[4];
		start_tick = field.int32_value;

		field = m_field_list[5];
		// time_limit_info is filled by moving decoded elements in, then clearing the decoded list.
		value_list = field.object_value as IList;
		field.object_value = null;
		if (value_list != null)
		{
			for(int i=0; i<value_list.Count; i++)
			{
				time_limit_info.Add(value_list[i] as ProtoTimeLimitInfo);
			}
			value_list.Clear();
		}

		field = m_field_list[6];
		value_list = field.object_value as IList;
		field.object_value = null;
		if (value_list != null)
		{
			for(int i=0; i<value_list.Count; i++)
			{
				server_record.Add(value_list[i] as ProtoServerRecord);
			}
			value_list.Clear();
		}

		field = m_field_list[7];
		buy_times = field.int32_value;

		field = m_field_list[8];
		// reward_location is replaced by the decoded List<int> rather than filled, and it becomes
		// null if the slot holds another type.
		reward_location = field.object_value as List<int>;
		field.object_value = null;

	}
}

/// <summary>
/// <protocol id="10102007" name="" desc="限时团购购买" server="1" client="0">
/// </protocol>
/// </summary>
public class Proto10102007 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动id</description>
	/// </summary>
	public int activity_id;

	/// <summary>
	/// <description>购买道具id</description>
	/// </summary>
	public int slot_id;


	/// <summary>
	/// Two int32 slots, activity_id at 0 and slot_id at 1.
	/// </summary>
	public Proto10102007()
	{
        m_field_size = 2;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		activity_id = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		slot_id = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto10102007", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = activity_id;

		field = m_field_list[1];
		field.int32_value = slot_id;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		activity_id = field.int32_value;

		field = m_field_list[1];
		// Values are copied back in slot order, with no check.
		slot_id = field.int32_value;

	}
}

/// <summary>
/// <protocol id="10102008" name="" desc="限时团购封面领取" server="1" client="0">
/// </protocol>
/// </summary>
public class Proto10102008 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>领取id</description>
	/// </summary>
	public int location_id;


	/// <summary>
	/// One int32 slot carrying location_id.
	/// </summary>
	public Proto10102008()
	{
        m_field_size = 1;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		location_id = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto10102008", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = location_id;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		location_id = field.int32_value;

	}
}

/// <summary>
/// <description>限时团购封面领取OK</description>
/// <summary>
public class Proto50102008 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>领取id</description>
	/// </summary>
	public int location_id;

	/// <summary>
	/// Same one-slot layout as Proto10102008, with location_id at index 0.
	/// </summary>
	public Proto50102008()
	{
        m_field_size = 1;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		location_id = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto50102008", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = location_id;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		// location_id receives the decoded value, or the 0 from reset if the slot is left
		// unchanged.
		location_id = field.int32_value;

	}
}

/// <summary>
/// <protocol id="50102011" name="" desc="抽奖" server="0" client="1">
/// </protocol>
/// </summary>
public class Proto50102011 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>活动剩余时间</description>
	/// </summary>
	public long act_left_time;

	/// <summary>
	/// <description>活动已刷新次数</description>
	/// </summary>
	public int act_refresh_times;

	/// <summary>
	/// <description>下次刷新时间</description>
	/// </summary>
	public long refresh_time;

	/// <summary>
	/// <description>下次刷新所需元宝</description>
	/// </summary>
	public int refresh_cost;

	/// <summary>
	/// <description>商品信息</description>
	/// </summary>
	public List<ProtoShopInfo> item_list = new List<ProtoShopInfo>();

	/// <summary>
	/// <description>100抽刷新状态</description>
	/// </summary>
	public List<int> refresh_status_list = new List<int>();


	/// <summary>
	/// Six slots. Slots 0 and 2 are FIELD_INT64 for the long members, slots 1 and 3 are int32, slot
	/// 4 is a struct list and slot 5 is an int list.
	/// </summary>
	public Proto50102011()
	{
        m_field_size = 6;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		// Int64 slots store their value in int64_value, not int32_value, so type and value field
		// must agree per slot.
		field.field_type = ProtoField.FIELD_INT64;
		field.int64_value = 0;
		act_left_time = 0;

		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		act_refresh_times = 0;

		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT64;
		field.int64_value = 0;
		refresh_time = 0;

		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		refresh_cost = 0;

		field = m_field_list[4];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoShopInfo"; 
		if(item_list != null && item_list.Count > 0)
		{
			for(int i=0; i<item_list.Count; i++)
			{
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = item_list;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		field = m_field_list[5];
		field.field_type = ProtoField.FIELD_LIST_INT32;
		refresh_status_list.Clear();
		if (field.object_value == null)
		{
			field.object_value = refresh_status_list;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto50102011", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		// act_left_time goes through int64_value, so its full long range reaches the slot.
		field.int64_value = act_left_time;

		field = m_field_list[1];
		field.int32_value = act_refresh_times;

		field = m_field_list[2];
		field.int64_value = refresh_time;

		field = m_field_list[3];
		field.int32_value = refresh_cost;

		field = m_field_list[4];
		field.object_value = item_list;

		field = m_field_list[5];
		field.object_value = refresh_status_list;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		IList value_list = null;

		field = m_field_list[0];
		// The long members are read back from int64_value, matching the slot types set in reset.
		act_left_time = field.int64_value;

		field = m_field_list[1];
		act_refresh_times = field.int32_value;

		field = m_field_list[2];
		refresh_time = field.int64_value;

		field = m_field_list[3];
		refresh_cost = field.int32_value;

		field = m_field_list[4];
		// item_list is filled by moving decoded ProtoShopInfo elements in, then clearing the
		// decoded list.
		value_list = field.object_value as IList;
		field.object_value = null;
		if (value_list != null)
		{
			for(int i=0; i<value_list.Count; i++)
			{
				item_list.Add(value_list[i] as ProtoShopInfo);
			}
			value_list.Clear();
		}

		field = m_field_list[5];
		// refresh_status_list adopts the decoded List<int> object directly, and the slot is then
		// emptied.
		refresh_status_list = field.object_value as List<int>;
		field.object_value = null;

	}
}

/// <summary>
/// <protocol id="10102012" name="" desc="抽奖商城" server="1" client="0">
/// </protocol>
/// </summary>
public class Proto10102012 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>第几次刷新</description>
	/// </summary>
	public int times;


	/// <summary>
	/// One int32 slot carrying times.
	/// </summary>
	public Proto10102012()
	{
        m_field_size = 1;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		times = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto10102012", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		field.int32_value = times;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		field = m_field_list[0];
		times = field.int32_value;

	}
}

/// <summary>
/// <description>抽奖商城OK</description>
/// <summary>
public class Proto50102012 : ProtoMessage, IDisposable ,IObjectInPool
{
	/// <summary>
	/// <description>商品信息</description>
	/// </summary>
	public List<ProtoShopInfo> item_list = new List<ProtoShopInfo>();

	/// <summary>
	/// <description>活动剩余时间</description>
	/// </summary>
	public long act_left_time;

	/// <summary>
	/// <description>刷新时间</description>
	/// </summary>
	public long refresh_time;

	/// <summary>
	/// <description>刷新次数</description>
	/// </summary>
	public int act_refresh_times;

	/// <summary>
	/// <description>刷新所需元宝</description>
	/// </summary>
	public int refresh_cost;


	/// <summary>
	/// Five slots. item_list comes first here at index 0, unlike Proto50102011, so the two classes
	/// do not share an index layout for the same members.
	/// </summary>
	public Proto50102012()
	{
        m_field_size = 5;
        init_fields();

		reset();
	}

	public void reset()
	{
		ProtoField field = null;

		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoShopInfo"; 
		if(item_list != null && item_list.Count > 0)
		{
			for(int i=0; i<item_list.Count; i++)
			{
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		if (field.object_value == null)
		{
			field.object_value = item_list;
		}
		else
		{
			IList value_list = field.object_value as IList;
			value_list.Clear();
		}

		field = m_field_list[1];
		// Slots 1 and 2 are int64 and slots 3 and 4 are int32, so act_refresh_times and
		// refresh_cost are at different indices than in Proto50102011.
		field.field_type = ProtoField.FIELD_INT64;
		field.int64_value = 0;
		act_left_time = 0;

		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT64;
		field.int64_value = 0;
		refresh_time = 0;

		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		act_refresh_times = 0;

		field = m_field_list[4];
		field.field_type = ProtoField.FIELD_INT32;
		field.int32_value = 0;
		refresh_cost = 0;
	}

    public void Dispose()
	{        
        ProtoFactory.Instance().recycle_instance("Proto50102012", this);        
	}

	public override void Serialize(ProtoWriterStream stream)
	{
        ProtoField field = null;

		field = m_field_list[0];
		// Slot 0 carries a reference to item_list, so its contents at serialize time are what gets
		// written.
		field.object_value = item_list;

		field = m_field_list[1];
		field.int64_value = act_left_time;

		field = m_field_list[2];
		field.int64_value = refresh_time;

		field = m_field_list[3];
		field.int32_value = act_refresh_times;

		field = m_field_list[4];
		field.int32_value = refresh_cost;

		this.serialize_stream(stream);
	}

	public override void Deserialize( ProtoReaderStream stream)
	{
		reset();

        this.unserialize_stream(stream);

		ProtoField field = null;

		IList value_list = null;

		field = m_field_list[0];
		// Decoded shop entries are moved into item_list, which reset emptied and disposed
		// beforehand; if no list was decoded, item_list stays empty.
		value_list = field.object_value as IList;
		field.object_value = null;
		if (value_list != null)
		{
			for(int i=0; i<value_list.Count; i++)
			{
				item_list.Add(value_list[i] as ProtoShopInfo);
			}
			value_list.Clear();
		}

		field = m_field_list[1];
		act_left_time = field.int64_value;

		field = m_field_list[2];
		refresh_time = field.int64_value;

		field = m_field_list[3];
		act_refresh_times = field.int32_value;

		field = m_field_list[4];
		refresh_cost = field.int32_value;

	}
}
}
