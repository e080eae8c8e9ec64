/*
 * Defines pooled message classes that each keep their public fields mirrored in numbered
 * ProtoField slots held by the ProtoMessage base. A constructor sets the slot count, calls
 * init_fields, then calls reset, which gives every slot its type tag and a zero, empty or fresh
 * value. Serialize copies each public field into its slot and then calls serialize_stream.
 * Deserialize resets, calls unserialize_stream, and copies each slot back into its field. The slot
 * index pairs a field across reset, Serialize and Deserialize, so all three must use the same
 * index for each field. Dispose hands the instance back to ProtoFactory under its class name, and
 * nested structs and list items are passed between slots and fields with the same pooling calls.
 */
using System;
using System.Collections;
using Proto;
using System.Collections.Generic;

namespace Proto
{
/// <summary>
/// Message with three slots: slot 0 holds a string and slots 1 and 2 hold 32-bit ints.
/// </summary>
public class ProtoLeagueFighter : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Starts as an empty string, the same value reset writes to slot 0, so a fresh object never
	/// holds null in this field.
	/// </summary>
	public String role_name = "";
	public int role_sex;
	public int role_level;
	/// <summary>
	/// m_field_size is set before init_fields, and its value of 3 matches slots 0 to 2, the only
	/// slots reset, Serialize and Deserialize index.
	/// </summary>
	public ProtoLeagueFighter()
	{
		m_field_size = 3; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	/// <summary>
	/// Writes the type tag and a default value into each slot and zeroes the matching field, so a
	/// pooled instance can be reused with no leftover data.
	/// </summary>
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		// reset is the only place in this class that sets a slot's type tag, so it has to run
		// before the first Serialize or Deserialize; the constructor does this.
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		role_name = "";
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_sex = 0;
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_level = 0;
	}//method

	/// <summary>
	/// Returns the object to ProtoFactory under the key "ProtoLeagueFighter" without resetting it
	/// here; the caller should stop using it after this call.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoLeagueFighter", this);
	}//method

	/// <summary>
	/// Slots are refreshed from the public fields just before serialize_stream, which receives only
	/// the stream; a field changed after this call is not in its slot until the next Serialize.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].string_value = role_name;
		m_field_list[1].int32_value = role_sex;
		m_field_list[2].int32_value = role_level;
		serialize_stream(stream);
	}//method

	/// <summary>
	/// reset runs first, so any slot that unserialize_stream leaves unchanged reads back as its
	/// default. For example, a stream that sets only slot 0 leaves role_sex and role_level at 0.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		role_name = tmpField.string_value;
		tmpField = m_field_list[1];
		role_sex = tmpField.int32_value;
		tmpField = m_field_list[2];
		role_level = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class ProtoExpRestore : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Sixteen slots: slot 2 holds a nested ProtoMoney struct, slots 9 and 10 hold int lists, and
	/// all other slots hold 32-bit ints.
	/// </summary>
	public int activity_id;
	public int restore_count;
	/// <summary>
	/// The nested struct comes from the factory when the object is built. If the "as" cast yields
	/// null, reset notices the null and asks the factory again.
	/// </summary>
	public ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
	public int exp;
	public int reputation;
	public int honour;
	public int exploit;
	public int league_contri;
	public int reiki;
	/// <summary>
	/// These lists are shared by reference with slots 9 and 10 after reset, so clearing one clears
	/// what the slot sees as well.
	/// </summary>
	public List< int > free_reward_list = new List< int >();
	public List< int > money_reward_list = new List< int >();
	public int free_rate;
	public int need_money;
	public int open_level;
	public int vip_limit;
	public int show_index;
	public ProtoExpRestore()
	{
		// 16 matches slots 0 to 15. Adding a field means raising this count and adding the same
		// index in reset, Serialize and Deserialize.
		m_field_size = 16; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		activity_id = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		restore_count = 0;
		tmpField = m_field_list[2];
		// A struct slot carries the type name "ProtoMoney" along with its tag, and object_value
		// points at the live money instance rather than a copy.
		tmpField.field_type = ProtoField.FIELD_STRUCT;
		tmpField.field_type_name = "ProtoMoney";
		// The existing ProtoMoney is reset in place rather than replaced. A new one is created
		// only when money is null, for example after Deserialize took a null or non-ProtoMoney
		// value from slot 2.
		if(money != null){ money.reset(); }else{ money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney; }
		tmpField.object_value = money;
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		exp = 0;
		tmpField = m_field_list[4];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		reputation = 0;
		tmpField = m_field_list[5];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		honour = 0;
		tmpField = m_field_list[6];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		exploit = 0;
		tmpField = m_field_list[7];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		league_contri = 0;
		tmpField = m_field_list[8];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		reiki = 0;
		tmpField = m_field_list[9];
		// List slot handling: the field list is always emptied. If the slot is empty, it adopts
		// the field list. Otherwise the slot's own list is emptied too.
		tmpField.field_type = ProtoField.FIELD_LIST_INT32;
		free_reward_list.Clear();
		// Worked case: after a Deserialize, slot 9 is null and free_reward_list is the list read
		// from the stream. The next reset clears that list and puts it back into slot 9, so the
		// slot and the field are again the same object.
		if(tmpField.object_value == null){ tmpField.object_value = free_reward_list; } else { (tmpField.object_value as IList).Clear(); }
		tmpField = m_field_list[10];
		tmpField.field_type = ProtoField.FIELD_LIST_INT32;
		money_reward_list.Clear();
		if(tmpField.object_value == null){ tmpField.object_value = money_reward_list; } else { (tmpField.object_value as IList).Clear(); }
		tmpField = m_field_list[11];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		free_rate = 0;
		tmpField = m_field_list[12];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		need_money = 0;
		tmpField = m_field_list[13];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		open_level = 0;
		tmpField = m_field_list[14];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		vip_limit = 0;
		tmpField = m_field_list[15];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		show_index = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoExpRestore", this);
	}//method

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = activity_id;
		m_field_list[1].int32_value = restore_count;
		// money is stored in slot 2 again because Deserialize sets that slot to null after taking
		// the value out.
		m_field_list[2].object_value = money;
		m_field_list[3].int32_value = exp;
		m_field_list[4].int32_value = reputation;
		m_field_list[5].int32_value = honour;
		m_field_list[6].int32_value = exploit;
		m_field_list[7].int32_value = league_contri;
		m_field_list[8].int32_value = reiki;
		// Each list goes into its slot by reference, so serialize_stream sees the current contents
		// without a copy.
		m_field_list[9].object_value = free_reward_list;
		m_field_list[10].object_value = money_reward_list;
		m_field_list[11].int32_value = free_rate;
		m_field_list[12].int32_value = need_money;
		m_field_list[13].int32_value = open_level;
		m_field_list[14].int32_value = vip_limit;
		m_field_list[15].int32_value = show_index;
		serialize_stream(stream);
	}//method

	public override void Deserialize(ProtoReaderStream stream)
	{
		// The order is reset, unserialize_stream, then read back. reset has to come first so slot
		// 2 holds money and slots 9 and 10 hold lists before the stream is read.
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		activity_id = tmpField.int32_value;
		tmpField = m_field_list[1];
		restore_count = tmpField.int32_value;
		tmpField = m_field_list[2];
		// Before the field takes the struct read into slot 2, the current money is returned to the
		// pool through its own Dispose.
		if(money != null){ money.Dispose(); }
		money = tmpField.object_value as ProtoMoney;
		// Setting the slot to null leaves money as the only reference held by this object, and the
		// next reset puts it back into the slot.
		tmpField.object_value = null;
		tmpField = m_field_list[3];
		exp = tmpField.int32_value;
		tmpField = m_field_list[4];
		reputation = tmpField.int32_value;
		tmpField = m_field_list[5];
		honour = tmpField.int32_value;
		tmpField = m_field_list[6];
		exploit = tmpField.int32_value;
		tmpField = m_field_list[7];
		league_contri = tmpField.int32_value;
		tmpField = m_field_list[8];
		reiki = tmpField.int32_value;
		tmpField = m_field_list[9];
		// The field takes the list object from slot 9 by reference. The "as" cast gives null if
		// the slot holds anything other than a List<int>.
		free_reward_list = tmpField.object_value as List< int >;
		// The slot is set to null so reset will adopt free_reward_list into slot 9 on its next run
		// rather than clearing a separate list.
		tmpField.object_value = null;
		tmpField = m_field_list[10];
		money_reward_list = tmpField.object_value as List< int >;
		tmpField.object_value = null;
		tmpField = m_field_list[11];
		free_rate = tmpField.int32_value;
		tmpField = m_field_list[12];
		need_money = tmpField.int32_value;
		tmpField = m_field_list[13];
		open_level = tmpField.int32_value;
		tmpField = m_field_list[14];
		vip_limit = tmpField.int32_value;
		tmpField = m_field_list[15];
		show_index = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class ProtoLMRole : ProtoMessage, IDisposable , IObjectInPool
{
	public int rank_index;
	/// <summary>
	/// role_id is 64-bit and is carried in an int64 slot, set through int64_value, not int32_value.
	/// </summary>
	public long role_id;
	public String role_name = "";
	public String league_name = "";
	public int role_force;
	public int fight_score;
	public int sex;
	public ProtoLMRole()
	{
		// Seven slots, indices 0 to 6, in the order rank_index, role_id, role_name, league_name,
		// role_force, fight_score, sex.
		m_field_size = 7; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	/// <summary>
	/// Every slot here holds a scalar or a string, so reset only writes tags and defaults and has
	/// no pooled objects to release.
	/// </summary>
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		rank_index = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		role_id = 0;
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		role_name = "";
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		league_name = "";
		tmpField = m_field_list[4];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_force = 0;
		tmpField = m_field_list[5];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		fight_score = 0;
		tmpField = m_field_list[6];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		sex = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoLMRole", this);
	}//method

	/// <summary>
	/// Each field goes to the slot with the same index that reset tagged for it; writing a long
	/// into an int32 slot would send a different value than intended.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = rank_index;
		m_field_list[1].int64_value = role_id;
		m_field_list[2].string_value = role_name;
		m_field_list[3].string_value = league_name;
		m_field_list[4].int32_value = role_force;
		m_field_list[5].int32_value = fight_score;
		m_field_list[6].int32_value = sex;
		serialize_stream(stream);
	}//method

	/// <summary>
	/// Reads back in slot order after a full reset, so fields whose slots the stream does not fill
	/// come out as 0 or "".
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		rank_index = tmpField.int32_value;
		tmpField = m_field_list[1];
		role_id = tmpField.int64_value;
		tmpField = m_field_list[2];
		role_name = tmpField.string_value;
		tmpField = m_field_list[3];
		league_name = tmpField.string_value;
		tmpField = m_field_list[4];
		role_force = tmpField.int32_value;
		tmpField = m_field_list[5];
		fight_score = tmpField.int32_value;
		tmpField = m_field_list[6];
		sex = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class ProtoMarLeague : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Six slots: rank, league_id in an int64 slot, two strings, then two 32-bit ints.
	/// </summary>
	public int rank;
	public long league_id;
	public String leader_name = "";
	public String league_name = "";
	public int league_force;
	public int league_score;
	public ProtoMarLeague()
	{
		// 6 matches slots 0 to 5 used below.
		m_field_size = 6; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		rank = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		league_id = 0;
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		leader_name = "";
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		league_name = "";
		tmpField = m_field_list[4];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		league_force = 0;
		tmpField = m_field_list[5];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		league_score = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoMarLeague", this);
	}//method

	/// <summary>
	/// Copies all six fields into their slots before calling serialize_stream; a slot skipped here
	/// would keep the value from the previous Serialize or reset.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = rank;
		m_field_list[1].int64_value = league_id;
		m_field_list[2].string_value = leader_name;
		m_field_list[3].string_value = league_name;
		m_field_list[4].int32_value = league_force;
		m_field_list[5].int32_value = league_score;
		serialize_stream(stream);
	}//method

	/// <summary>
	/// After unserialize_stream, slot 1 is read through int64_value to match the FIELD_INT64 tag
	/// reset gave it.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		rank = tmpField.int32_value;
		tmpField = m_field_list[1];
		league_id = tmpField.int64_value;
		tmpField = m_field_list[2];
		leader_name = tmpField.string_value;
		tmpField = m_field_list[3];
		league_name = tmpField.string_value;
		tmpField = m_field_list[4];
		league_force = tmpField.int32_value;
		tmpField = m_field_list[5];
		league_score = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class ProtoRoleInfo : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Twelve slots: two of them (0 and 7) are int64 ids, two (1 and 8) are strings, and the rest
	/// are 32-bit ints.
	/// </summary>
	public long role_id;
	public String role_name = "";
	public int role_sex;
	public int role_force;
	public int vip_type;
	public int label_id;
	public int role_level;
	public long league_id;
	public String league_name = "";
	public int role_career;
	public int role_wing;
	public int role_solider;
	public ProtoRoleInfo()
	{
		// 12 matches slots 0 to 11. role_solider, the last field, is at index 11.
		m_field_size = 12; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	/// <summary>
	/// Strings reset to "" in both the slot and the field, so a reused instance never shows a name
	/// left over from its last use.
	/// </summary>
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		role_id = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		role_name = "";
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_sex = 0;
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_force = 0;
		tmpField = m_field_list[4];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		vip_type = 0;
		tmpField = m_field_list[5];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		label_id = 0;
		tmpField = m_field_list[6];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_level = 0;
		tmpField = m_field_list[7];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		league_id = 0;
		tmpField = m_field_list[8];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		league_name = "";
		tmpField = m_field_list[9];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_career = 0;
		tmpField = m_field_list[10];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_wing = 0;
		tmpField = m_field_list[11];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_solider = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoRoleInfo", this);
	}//method

	/// <summary>
	/// league_id goes into int64_value of slot 7 and league_name into string_value of slot 8,
	/// matching the tags set in reset.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].string_value = role_name;
		m_field_list[2].int32_value = role_sex;
		m_field_list[3].int32_value = role_force;
		m_field_list[4].int32_value = vip_type;
		m_field_list[5].int32_value = label_id;
		m_field_list[6].int32_value = role_level;
		m_field_list[7].int64_value = league_id;
		m_field_list[8].string_value = league_name;
		m_field_list[9].int32_value = role_career;
		m_field_list[10].int32_value = role_wing;
		m_field_list[11].int32_value = role_solider;
		serialize_stream(stream);
	}//method

	/// <summary>
	/// Deserialize fills the fields from the slots in the same index order that Serialize wrote
	/// them.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		role_id = tmpField.int64_value;
		tmpField = m_field_list[1];
		role_name = tmpField.string_value;
		tmpField = m_field_list[2];
		role_sex = tmpField.int32_value;
		tmpField = m_field_list[3];
		role_force = tmpField.int32_value;
		tmpField = m_field_list[4];
		vip_type = tmpField.int32_value;
		tmpField = m_field_list[5];
		label_id = tmpField.int32_value;
		tmpField = m_field_list[6];
		role_level = tmpField.int32_value;
		tmpField = m_field_list[7];
		league_id = tmpField.int64_value;
		tmpField = m_field_list[8];
		league_name = tmpField.string_value;
		tmpField = m_field_list[9];
		role_career = tmpField.int32_value;
		tmpField = m_field_list[10];
		role_wing = tmpField.int32_value;
		tmpField = m_field_list[11];
		role_solider = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class ProtoRankRecord : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Ten slots. role_id, additional_id and worship_num are 64-bit; display_content and
	/// league_name are strings; the other five are 32-bit ints.
	/// </summary>
	public int cur_rank;
	public int last_rank;
	public long role_id;
	public int vip_type;
	public int rank_value;
	public String display_content = "";
	public String league_name = "";
	public long additional_id;
	public long worship_num;
	public int is_worship;
	public ProtoRankRecord()
	{
		// 10 matches slots 0 to 9. is_worship is the last, at index 9.
		m_field_size = 10; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		cur_rank = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		last_rank = 0;
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		role_id = 0;
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		vip_type = 0;
		tmpField = m_field_list[4];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		rank_value = 0;
		tmpField = m_field_list[5];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		display_content = "";
		tmpField = m_field_list[6];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		league_name = "";
		tmpField = m_field_list[7];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		additional_id = 0;
		// worship_num is a long, so its slot is tagged FIELD_INT64 and read through int64_value.
		tmpField = m_field_list[8];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		worship_num = 0;
		tmpField= m_field_list[9];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		is_worship = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoRankRecord", this);
	}//method

	/// <summary>
	/// All ten fields are copied into their slots before serialize_stream runs.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = cur_rank;
		m_field_list[1].int32_value = last_rank;
		m_field_list[2].int64_value = role_id;
		m_field_list[3].int32_value = vip_type;
		m_field_list[4].int32_value = rank_value;
		m_field_list[5].string_value = display_content;
		m_field_list[6].string_value = league_name;
		m_field_list[7].int64_value = additional_id;
		m_field_list[8].int64_value = worship_num;
		m_field_list[9].int32_value = is_worship;
		serialize_stream(stream);
	}//method

	/// <summary>
	/// reset clears all ten slots first, so a rank record from a short stream reads back zeros and
	/// empty strings for what it lacks.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		cur_rank = tmpField.int32_value;
		tmpField = m_field_list[1];
		last_rank = tmpField.int32_value;
		tmpField = m_field_list[2];
		role_id = tmpField.int64_value;
		tmpField = m_field_list[3];
		vip_type = tmpField.int32_value;
		tmpField = m_field_list[4];
		rank_value = tmpField.int32_value;
		tmpField = m_field_list[5];
		display_content = tmpField.string_value;
		tmpField = m_field_list[6];
		league_name = tmpField.string_value;
		tmpField = m_field_list[7];
		additional_id = tmpField.int64_value;
		tmpField = m_field_list[8];
		worship_num = tmpField.int64_value;
		tmpField = m_field_list[9];
		is_worship = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class ProtoFBReadyInfo : ProtoMessage, IDisposable , IObjectInPool
{
	public long role_id;
	/// <summary>
	/// A bool field has no bool slot value of its own; it is carried as the 32-bit int of a
	/// FIELD_BOOL slot.
	/// </summary>
	public bool is_ready;
	public ProtoFBReadyInfo()
	{
		m_field_size = 2; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		role_id = 0;
		tmpField = m_field_list[1];
		// The slot is tagged FIELD_BOOL but stores its value in int32_value, with 0 as the default
		// for false.
		tmpField.field_type = ProtoField.FIELD_BOOL;
		tmpField.int32_value = 0;
		is_ready = false;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoFBReadyInfo", this);
	}//method

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		// true is written as 1 and false as 0.
		m_field_list[1].int32_value = is_ready ? 1 : 0;
		serialize_stream(stream);
	}//method

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		role_id = tmpField.int64_value;
		tmpField = m_field_list[1];
		// Any nonzero value reads as true. For example, 1 or 2 in the slot gives true, and 0 gives
		// false.
		is_ready = tmpField.int32_value == 0 ? false : true;
	}//method
}//class

///////////////////////////////
public class ProtoFightPro : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Seventeen 32-bit int slots. The field order here is the slot order used by reset, Serialize
	/// and Deserialize.
	/// </summary>
	public int hit;
	public int avoid;
	public int crit;
	public int toughness;
	public int speed;
	public int blood;
	public int blood_max;
	public int magic;
	public int magic_max;
	public int attack;
	public int defence;
	public int crit_multi;
	public int damage_multi;
	public int damage;
	public int reduction_multi;
	public int reduction;
	public int force;
	public ProtoFightPro()
	{
		// 17 matches slots 0 (hit) to 16 (force).
		m_field_size = 17; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		hit = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		avoid = 0;
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		crit = 0;
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		toughness = 0;
		tmpField = m_field_list[4];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		speed = 0;
		tmpField = m_field_list[5];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		blood = 0;
		tmpField = m_field_list[6];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		blood_max = 0;
		tmpField = m_field_list[7];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		magic = 0;
		tmpField = m_field_list[8];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		magic_max = 0;
		tmpField = m_field_list[9];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		attack = 0;
		tmpField = m_field_list[10];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		defence = 0;
		tmpField = m_field_list[11];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		crit_multi = 0;
		tmpField = m_field_list[12];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		damage_multi = 0;
		tmpField = m_field_list[13];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		damage = 0;
		tmpField = m_field_list[14];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		reduction_multi = 0;
		tmpField = m_field_list[15];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		reduction = 0;
		tmpField = m_field_list[16];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		force = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoFightPro", this);
	}//method

	/// <summary>
	/// Every field is a plain int, so Serialize is a straight copy into int32_value by index
	/// followed by serialize_stream.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = hit;
		m_field_list[1].int32_value = avoid;
		m_field_list[2].int32_value = crit;
		m_field_list[3].int32_value = toughness;
		m_field_list[4].int32_value = speed;
		m_field_list[5].int32_value = blood;
		m_field_list[6].int32_value = blood_max;
		m_field_list[7].int32_value = magic;
		m_field_list[8].int32_value = magic_max;
		m_field_list[9].int32_value = attack;
		m_field_list[10].int32_value = defence;
		m_field_list[11].int32_value = crit_multi;
		m_field_list[12].int32_value = damage_multi;
		m_field_list[13].int32_value = damage;
		m_field_list[14].int32_value = reduction_multi;
		m_field_list[15].int32_value = reduction;
		m_field_list[16].int32_value = force;
		serialize_stream(stream);
	}//method

	/// <summary>
	/// Reads the seventeen slots back in index order after reset and unserialize_stream.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		hit = tmpField.int32_value;
		tmpField = m_field_list[1];
		avoid = tmpField.int32_value;
		tmpField = m_field_list[2];
		crit = tmpField.int32_value;
		tmpField = m_field_list[3];
		toughness = tmpField.int32_value;
		tmpField = m_field_list[4];
		speed = tmpField.int32_value;
		tmpField = m_field_list[5];
		blood = tmpField.int32_value;
		tmpField = m_field_list[6];
		blood_max = tmpField.int32_value;
		tmpField = m_field_list[7];
		magic = tmpField.int32_value;
		tmpField = m_field_list[8];
		magic_max = tmpField.int32_value;
		tmpField = m_field_list[9];
		attack = tmpField.int32_value;
		tmpField = m_field_list[10];
		defence = tmpField.int32_value;
		tmpField = m_field_list[11];
		crit_multi = tmpField.int32_value;
		tmpField = m_field_list[12];
		damage_multi = tmpField.int32_value;
		tmpField = m_field_list[13];
		damage = tmpField.int32_value;
		tmpField = m_field_list[14];
		reduction_multi = tmpField.int32_value;
		tmpField = m_field_list[15];
		reduction = tmpField.int32_value;
		tmpField = m_field_list[16];
		force = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class ProtoWarItem : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Holds pooled ProtoSyncLeague items. This object disposes them in reset, so an item must not
	/// be kept elsewhere after it is cleared from this list.
	/// </summary>
	public List< ProtoSyncLeague > league_set = new List< ProtoSyncLeague >();
	public ProtoWarItem()
	{
		m_field_size = 1; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		// A list-of-struct slot carries the element type name "ProtoSyncLeague" along with its
		// tag.
		tmpField.field_type = ProtoField.FIELD_LIST_STRUCT;
		tmpField.field_type_name = "ProtoSyncLeague";
		// Each held item is returned to the pool through its Dispose before the list is emptied;
		// with an empty or null list, nothing is disposed.
		if(league_set != null && league_set.Count > 0) 
		{
			for(int i = 0 ; i<league_set.Count ; ++i)
			{
				league_set[i].Dispose();
			}
			league_set.Clear();
		}
		// As with the int lists above, an empty slot adopts league_set by reference, and a slot
		// holding some other list has that list emptied.
		if(tmpField.object_value == null) { tmpField.object_value = league_set; } else { (tmpField.object_value as IList).Clear(); }
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoWarItem", this);
	}//method

	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot is pointed at league_set again because Deserialize sets it to null.
		m_field_list[0].object_value = league_set;
		serialize_stream(stream);
	}//method

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		// Items read by unserialize_stream are added one by one from the slot's list into
		// league_set. The source list is then emptied and the slot set to null, so league_set is
		// the only holder of the items.
		IList tmpObj = null;
		tmpField = m_field_list[0];
		tmpObj = tmpField.object_value as IList;
		tmpField.object_value = null;
		// If the slot holds no IList after reading, league_set stays empty because reset already
		// cleared it.
		if(tmpObj != null) 
		{
			for(int i = 0 ; i<tmpObj.Count ; ++i)
			{
				league_set.Add(tmpObj[i] as ProtoSyncLeague);
			}
			tmpObj.Clear();
		}
	}//method
}//class

///////////////////////////////
public class ProtoSMBattleRankRec : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Eight slots: role_id in an int64 slot, role_name as a string, then six 32-bit ints.
	/// </summary>
	public long role_id;
	public String role_name = "";
	public int sex;
	public int rank;
	public int score;
	public int camp_id;
	public int kill;
	public int max_kill;
	public ProtoSMBattleRankRec()
	{
		// 8 matches slots 0 to 7. max_kill is the last, at index 7.
		m_field_size = 8; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		role_id = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		role_name = "";
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		sex = 0;
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		rank = 0;
		tmpField = m_field_list[4];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		score = 0;
		tmpField = m_field_list[5];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		camp_id = 0;
		tmpField = m_field_list[6];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		kill = 0;
		tmpField = m_field_list[7];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		max_kill = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoSMBattleRankRec", this);
	}//method

	/// <summary>
	/// Copies the eight fields into their slots before serialize_stream.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].string_value = role_name;
		m_field_list[2].int32_value = sex;
		m_field_list[3].int32_value = rank;
		m_field_list[4].int32_value = score;
		m_field_list[5].int32_value = camp_id;
		m_field_list[6].int32_value = kill;
		m_field_list[7].int32_value = max_kill;
		serialize_stream(stream);
	}//method

	/// <summary>
	/// Reads the eight slots back after reset, so stream-absent values end up 0 or "".
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		role_id = tmpField.int64_value;
		tmpField = m_field_list[1];
		role_name = tmpField.string_value;
		tmpField = m_field_list[2];
		sex = tmpField.int32_value;
		tmpField = m_field_list[3];
		rank = tmpField.int32_value;
		tmpField = m_field_list[4];
		score = tmpField.int32_value;
		tmpField = m_field_list[5];
		camp_id = tmpField.int32_value;
		tmpField = m_field_list[6];
		kill = tmpField.int32_value;
		tmpField = m_field_list[7];
		max_kill = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class ProtoLWarItem : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Six slots: item_rank, item_name as a string, item_resource, league_id as int64, then pixel_x
	/// and pixel_y as 32-bit ints.
	/// </summary>
	public int item_rank;
	public String item_name = "";
	public int item_resource;
	public long league_id;
	public int pixel_x;
	public int pixel_y;
	public ProtoLWarItem()
	{
		// 6 matches slots 0 to 5.
		m_field_size = 6; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		item_rank = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		item_name = "";
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		item_resource = 0;
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_INT64;
		tmpField.int64_value = 0;
		league_id = 0;
		tmpField = m_field_list[4];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		pixel_x = 0;
		tmpField = m_field_list[5];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		pixel_y = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("ProtoLWarItem", this);
	}//method

	/// <summary>
	/// league_id goes to int64_value and the two pixel coordinates go to int32_value, following the
	/// tags set in reset.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = item_rank;
		m_field_list[1].string_value = item_name;
		m_field_list[2].int32_value = item_resource;
		m_field_list[3].int64_value = league_id;
		m_field_list[4].int32_value = pixel_x;
		m_field_list[5].int32_value = pixel_y;
		serialize_stream(stream);
	}//method

	/// <summary>
	/// Reads back in slot order after reset and unserialize_stream.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		item_rank = tmpField.int32_value;
		tmpField = m_field_list[1];
		item_name = tmpField.string_value;
		tmpField = m_field_list[2];
		item_resource = tmpField.int32_value;
		tmpField = m_field_list[3];
		league_id = tmpField.int64_value;
		tmpField = m_field_list[4];
		pixel_x = tmpField.int32_value;
		tmpField = m_field_list[5];
		pixel_y = tmpField.int32_value;
	}//method
}//class

///////////////////////////////
public class WorldBossRank : ProtoMessage, IDisposable , IObjectInPool
{
	/// <summary>
	/// Unlike the role ids in the other messages, role_id here is a 32-bit int in an int32 slot.
	/// </summary>
	public int role_id;
	public String role_name = "";
	public int rank;
	public int score;
	public WorldBossRank()
	{
		// Four slots: role_id, role_name, rank, score.
		m_field_size = 4; //field count
		init_fields(); //allocate space for fields
		reset(); //initialize data
	}//ctor
	
	public void reset()
	{
		// Slot 0 is tagged FIELD_INT32 to match the int role_id; the two must change together if
		// the id is widened.
		ProtoField tmpField = m_field_list[0];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		role_id = 0;
		tmpField = m_field_list[1];
		tmpField.field_type = ProtoField.FIELD_STRING;
		tmpField.string_value = "";
		role_name = "";
		tmpField = m_field_list[2];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		rank = 0;
		tmpField = m_field_list[3];
		tmpField.field_type = ProtoField.FIELD_INT32;
		tmpField.int32_value = 0;
		score = 0;
	}//method

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("WorldBossRank", this);
	}//method

	/// <summary>
	/// Copies the four fields into slots 0 to 3 before serialize_stream.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = role_id;
		m_field_list[1].string_value = role_name;
		m_field_list[2].int32_value = rank;
		m_field_list[3].int32_value = score;
		serialize_stream(stream);
	}//method

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField tmpField = null;
		tmpField = m_field_list[0];
		// role_id reads through int32_value, the same member Serialize wrote it to.
		role_id = tmpField.int32_value;
		tmpField = m_field_list[1];
		role_name = tmpField.string_value;
		tmpField = m_field_list[2];
		rank = tmpField.int32_value;
		tmpField = m_field_list[3];
		score = tmpField.int32_value;
	}//method
}//class
}//namespace
