/*
 * Defines message classes that move their public members in and out of a shared slot array,
 * m_field_list, for stream encoding. Each constructor sets the slot count, calls init_fields and
 * then reset. reset tags every slot with its type, zeroes scalars, disposes list elements, and
 * binds list and nested-struct members to their slots. Serialize copies members into the slots
 * before serialize_stream. Deserialize resets, runs unserialize_stream, copies the slots back, and
 * detaches list and struct objects from their slots. Dispose hands the instance to
 * ProtoFactory.recycle_instance under its class name without resetting it, so old values stay
 * until the reset at the start of the next Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
///<summary>
///11400135 道具兑换称号
///</summary>
public class Proto11400135 : ProtoMessage, IDisposable, IObjectInPool 
{

	/// <summary>
	/// Stored in slot 0 as a 32-bit integer. The member and the slot are separate storage and are
	/// synced only by Serialize and Deserialize, so assigning this field changes nothing in the
	/// slot until the next Serialize.
	/// </summary>
	public int exchange_id;
	/// <summary>
	///数量
	///</summary>
	public int amount;

	/// <summary>
	/// The slot count of 2 must cover the highest index used below, which is 1. reset comes after
	/// init_fields because it reads entries of m_field_list.
	/// </summary>
	public Proto11400135() {
		m_field_size = 2;
		init_fields();
		reset();
	}
	/// <summary>
	/// Puts both slots and both members back to 0 and re-tags the slots as FIELD_INT32, so no
	/// values from an earlier use of the instance survive.
	/// </summary>
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		exchange_id = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		amount = 0;

	}

	/// <summary>
	/// Does not call reset, so old values stay on the instance until reset runs, as it does at the
	/// start of Deserialize. The string key matches both the type argument and the class name.
	/// </summary>
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11400135>("Proto11400135", this);
	}

	/// <summary>
	/// Example: exchange_id 7 and amount 3 are written into slots 0 and 1, and serialize_stream
	/// then encodes the slot array.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = exchange_id;
		m_field_list[1].int32_value = amount;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// reset runs first, so a slot that the stream does not set reads back as 0 rather than as a
	/// value from an earlier message.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		exchange_id = field.int32_value;
		field = m_field_list[1];
		amount = field.int32_value;

	}
}
/// <summary>
/// Single-slot message with the same flow as Proto11400135; exchange_id is its only member and sits
/// in slot 0.
/// </summary>
public class Proto51400135 : ProtoMessage, IDisposable, IObjectInPool 
{

	public int exchange_id;

	/// <summary>
	/// m_field_size is 1 because reset, Serialize and Deserialize touch only index 0.
	/// </summary>
	public Proto51400135() {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		exchange_id = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51400135>("Proto51400135", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = exchange_id;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		exchange_id = field.int32_value;

	}
}
///<summary>
///1400301 队伍附近玩家列表返回信息
///</summary>
public class Proto50100324 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///附近玩家
	///</summary>
	public List<ProtoTeamer> near_list = new List<ProtoTeamer>();
	/// <summary>
	///联盟玩家
	///</summary>
	public List<ProtoTeamer> league_list = new List<ProtoTeamer>();
	/// <summary>
	///好友玩家
	///</summary>
	public List<ProtoTeamer> friend_list = new List<ProtoTeamer>();
	/// <summary>
	/// Created while fields initialize, by asking the factory for the type name. The cast throws
	/// InvalidCastException if the factory returns another type. reset reuses this object in place,
	/// and Deserialize replaces it.
	/// </summary>
	public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");

	/// <summary>
	/// Four slots: three ProtoTeamer lists at indices 0 to 2 and the nested ProtoThreeObj at index
	/// 3.
	/// </summary>
	public Proto50100324() {
		m_field_size = 4;
		init_fields();
		reset();
	}
	/// <summary>
	/// For each list slot, sets FIELD_LIST_STRUCT and the element type name, disposes every element
	/// of the member list, and empties that list. The struct slot is reset in place.
	/// </summary>
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoTeamer";
		// Example: if near_list holds two teamers from an earlier decode, both are disposed and
		// the list ends at Count 0. An empty list skips the loop.
		if (near_list != null && near_list.Count > 0) {
			for (int i = 0 ; i < near_list.Count; i++) {
				near_list[i].Dispose();
			}
			near_list.Clear();
		}
		// A slot detached by Deserialize is null here and is rebound to the member list. A slot
		// that still holds a list has that list cleared instead, whichever list it is.
		if (field.object_value == null) {
			field.object_value = near_list;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoTeamer";
		if (league_list != null && league_list.Count > 0) {
			for (int i = 0 ; i < league_list.Count; i++) {
				league_list[i].Dispose();
			}
			league_list.Clear();
		}
		if (field.object_value == null) {
			field.object_value = league_list;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}
		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoTeamer";
		if (friend_list != null && friend_list.Count > 0) {
			for (int i = 0 ; i < friend_list.Count; i++) {
				friend_list[i].Dispose();
			}
			friend_list.Clear();
		}
		if (field.object_value == null) {
			field.object_value = friend_list;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}
		// The nested struct is reset in place if present. If Deserialize left other_info null
		// because the slot held no object, a new one is created here. Either way the slot ends up
		// pointing at the current other_info.
		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) {
			other_info.reset();
		} else {
			other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
		}
 		field.object_value = other_info;

	}

	/// <summary>
	/// Recycles only this message. The three lists and other_info are left as they are; their
	/// contents are disposed only by reset or, for other_info, by Deserialize.
	/// </summary>
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50100324>("Proto50100324", this);
	}

	/// <summary>
	/// Rebinds all four slots to the current members before encoding, because Deserialize leaves
	/// every object slot null.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = near_list;
		m_field_list[1].object_value = league_list;
		m_field_list[2].object_value = friend_list;
		m_field_list[3].object_value = other_info;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// After reset and unserialize_stream, each list slot's object is taken and the slot is nulled.
	/// The object's elements are appended to the matching member list, and the temporary list is
	/// then cleared.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList _list = null;
		field = m_field_list[0];
		// Example: a decoded slot list of three teamers leaves near_list at Count 3 and the slot
		// list at Count 0. Within this message, the elements are then reachable only through
		// near_list.
		_list = (IList)field.object_value;
		field.object_value = null;
		// A null slot list skips the copy, which leaves the member list empty as reset left it.
		if (_list != null) {
			for (int i = 0 ; i < _list.Count; i++) {
				near_list.Add((ProtoTeamer)_list[i]);
			}
			_list.Clear();
		}
		field = m_field_list[1];
		_list = (IList)field.object_value;
		field.object_value = null;
		if (_list != null) {
			for (int i = 0 ; i < _list.Count; i++) {
				league_list.Add((ProtoTeamer)_list[i]);
			}
			_list.Clear();
		}
		field = m_field_list[2];
		_list = (IList)field.object_value;
		field.object_value = null;
		if (_list != null) {
			for (int i = 0 ; i < _list.Count; i++) {
				friend_list.Add((ProtoTeamer)_list[i]);
			}
			_list.Clear();
		}
		// The existing other_info is disposed before the decoded object replaces it. If the slot
		// holds null, other_info becomes null and the next reset creates a new one.
		field = m_field_list[3];
		if (other_info != null) {
			other_info.Dispose();
		}
		other_info = (ProtoThreeObj)field.object_value;
		field.object_value = null;

	}
}
///<summary>
///81405011 大富翁信息
///</summary>
public class Proto81405011 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///免费次数
	///</summary>
	public int free_times;
	/// <summary>
	///重置次数
	///</summary>
	public int reset_times;
	/// <summary>
	///  当前使用类型
	///</summary>
	public int game_index;
	/// <summary>
	///  当前使用长度
	///</summary>
	public int game_length;
	/// <summary>
	///重置活动时间
	///</summary>
	public long reset_tick;
	/// <summary>
	///通用字段
	///</summary>
	public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
	/// <summary>
	///道具列表
	///</summary>
	public List<ProtoItem> item_list = new List<ProtoItem>();

	/// <summary>
	/// Seven slots: four 32-bit integers at 0 to 3, a 64-bit value at 4, the nested ProtoThreeObj
	/// at 5 and the ProtoItem list at 6.
	/// </summary>
	public Proto81405011() {
		m_field_size = 7;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		free_times = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		reset_times = 0;
		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		game_index = 0;
		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		game_length = 0;
		// reset_tick is the only FIELD_INT64 slot in this class, so it is cleared through
		// int64_value rather than int32_value.
		field = m_field_list[4];
		field.field_type = ProtoField.FIELD_INT64;
 		field.int64_value = 0;
		reset_tick = 0;
		field = m_field_list[5];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) {
			other_info.reset();
		} else {
			other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
		}
 		field.object_value = other_info;
		// The ProtoItem list follows the same rule as the lists in Proto50100324: its elements are
		// disposed first, then the slot is either bound to the list or has its existing list
		// cleared.
		field = m_field_list[6];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoItem";
		if (item_list != null && item_list.Count > 0) {
			for (int i = 0 ; i < item_list.Count; i++) {
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		if (field.object_value == null) {
			field.object_value = item_list;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto81405011>("Proto81405011", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = free_times;
		m_field_list[1].int32_value = reset_times;
		m_field_list[2].int32_value = game_index;
		m_field_list[3].int32_value = game_length;
		// Written through int64_value to match the FIELD_INT64 tag that reset gives slot 4.
		m_field_list[4].int64_value = reset_tick;
		m_field_list[5].object_value = other_info;
		m_field_list[6].object_value = item_list;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// Scalars are read first, then the struct at slot 5, then the list at slot 6. Each index must
	/// match the one used for the same member in reset and Serialize.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList _list = null;
		field = m_field_list[0];
		free_times = field.int32_value;
		field = m_field_list[1];
		reset_times = field.int32_value;
		field = m_field_list[2];
		game_index = field.int32_value;
		field = m_field_list[3];
		game_length = field.int32_value;
		field = m_field_list[4];
		reset_tick = field.int64_value;
		field = m_field_list[5];
		if (other_info != null) {
			other_info.Dispose();
		}
		// Takes over the decoded struct and then nulls the slot, so the slot no longer refers to
		// it. Serialize rebinds the slot before the next encode.
		other_info = (ProtoThreeObj)field.object_value;
		field.object_value = null;
		field = m_field_list[6];
		_list = (IList)field.object_value;
		field.object_value = null;
		if (_list != null) {
			for (int i = 0 ; i < _list.Count; i++) {
				item_list.Add((ProtoItem)_list[i]);
			}
			_list.Clear();
		}

	}
}
///<summary>
///11405012 大富翁开始
///</summary>
public class Proto11405012 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///类型
	///</summary>
	public int type;
	/// <summary>
	///通用字段
	///</summary>
	public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");

	/// <summary>
	/// Two slots: the type integer at 0 and the nested ProtoThreeObj at 1.
	/// </summary>
	public Proto11405012() {
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		type = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) {
			other_info.reset();
		} else {
			other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
		}
 		field.object_value = other_info;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11405012>("Proto11405012", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = type;
		m_field_list[1].object_value = other_info;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// This message has no list slot, so it needs no IList temporary; only one integer and one
	/// nested struct are read back.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = field.int32_value;
		field = m_field_list[1];
		// The old nested object is disposed before the decoded one replaces it. A null slot leaves
		// other_info null until reset creates a new one.
		if (other_info != null) {
			other_info.Dispose();
		}
		other_info = (ProtoThreeObj)field.object_value;
		field.object_value = null;

	}
}
///<summary>
///51405012 筛子信息变化
///</summary>
public class Proto51405012 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///  筛子 数值
	///</summary>
	public int dice_num;

	/// <summary>
	/// Single integer message; dice_num sits in slot 0.
	/// </summary>
	public Proto51405012() {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		dice_num = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51405012>("Proto51405012", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = dice_num;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// Example: a stream carrying 5 in slot 0 leaves dice_num at 5. If the stream does not set that
	/// slot, dice_num stays at the 0 that reset gave it.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		dice_num = field.int32_value;

	}
}
///<summary>
///81405012 大富翁会骰子信息
///</summary>
public class Proto81405012 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///  当前格子
	///</summary>
	public int gird_index;
	/// <summary>
	///  是否触发获取 : 0/1
	///</summary>
	public int is_get;
	/// <summary>
	///  是否双倍 : 0/1
	///</summary>
	public int is_double;
	/// <summary>
	///  奖励列表
	///</summary>
	public List<ProtoItem> item_list = new List<ProtoItem>();
	/// <summary>
	///通用字段
	///</summary>
	public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");

	/// <summary>
	/// Five slots, with the ProtoItem list at 3 and the struct at 4. That is the reverse of
	/// Proto81405011's order, and reset, Serialize and Deserialize here each follow this layout.
	/// </summary>
	public Proto81405012() {
		m_field_size = 5;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		gird_index = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		is_get = 0;
		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		is_double = 0;
		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoItem";
		// Disposes the reward items from any earlier decode before the list is cleared, so no
		// items carry over into the next message.
		if (item_list != null && item_list.Count > 0) {
			for (int i = 0 ; i < item_list.Count; i++) {
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		if (field.object_value == null) {
			field.object_value = item_list;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}
		field = m_field_list[4];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) {
			other_info.reset();
		} else {
			other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
		}
 		field.object_value = other_info;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto81405012>("Proto81405012", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = gird_index;
		m_field_list[1].int32_value = is_get;
		m_field_list[2].int32_value = is_double;
		m_field_list[3].object_value = item_list;
		m_field_list[4].object_value = other_info;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// Reads the three integers, moves the decoded items into item_list, then swaps in the decoded
	/// struct. Every object slot is null when this returns.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList _list = null;
		field = m_field_list[0];
		gird_index = field.int32_value;
		field = m_field_list[1];
		is_get = field.int32_value;
		field = m_field_list[2];
		is_double = field.int32_value;
		field = m_field_list[3];
		_list = (IList)field.object_value;
		field.object_value = null;
		if (_list != null) {
			for (int i = 0 ; i < _list.Count; i++) {
				item_list.Add((ProtoItem)_list[i]);
			}
			_list.Clear();
		}
		// The struct slot is taken over last, after the list; its old object is disposed before
		// the new one is assigned.
		field = m_field_list[4];
		if (other_info != null) {
			other_info.Dispose();
		}
		other_info = (ProtoThreeObj)field.object_value;
		field.object_value = null;

	}
}
///<summary>
///81405013 大富翁获取奖励
///</summary>
public class Proto81405013 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///  奖励ID
	///</summary>
	public int reward_id;
	/// <summary>
	///通用字段
	///</summary>
	public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");

	/// <summary>
	/// Two slots: reward_id at 0 and the nested ProtoThreeObj at 1.
	/// </summary>
	public Proto81405013() {
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		reward_id = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) {
			other_info.reset();
		} else {
			other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
		}
 		field.object_value = other_info;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto81405013>("Proto81405013", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = reward_id;
		m_field_list[1].object_value = other_info;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// Example: a stream giving reward_id 12 leaves reward_id at 12, and other_info becomes
	/// whatever object unserialize_stream put in slot 1.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		reward_id = field.int32_value;
		field = m_field_list[1];
		if (other_info != null) {
			other_info.Dispose();
		}
		other_info = (ProtoThreeObj)field.object_value;
		field.object_value = null;

	}
}
///<summary>
///10100214 商会交易
///</summary>
public class Proto10100214 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///  物品下标
	///</summary>
	public int index;
	/// <summary>
	///  购买数量的下标
	///</summary>
	public int buy_index;

	/// <summary>
	/// Two integer slots, index at 0 and buy_index at 1, with no object slots, so nothing needs
	/// disposing on reset.
	/// </summary>
	public Proto10100214() {
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		index = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		buy_index = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto10100214>("Proto10100214", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = index;
		m_field_list[1].int32_value = buy_index;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// Reads index and buy_index back from the slots that reset zeroed and unserialize_stream then
	/// filled.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		index = field.int32_value;
		field = m_field_list[1];
		buy_index = field.int32_value;

	}
}
///<summary>
///50100214 查看商会
///</summary>
public class Proto50100214 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///  物品下标
	///</summary>
	public int index;

	/// <summary>
	/// One integer slot, holding index.
	/// </summary>
	public Proto50100214() {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		index = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50100214>("Proto50100214", this);
	}

	/// <summary>
	/// Copies index into slot 0 just before encoding; a later change to index needs another
	/// Serialize to reach the stream.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = index;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		index = field.int32_value;

	}
}
///<summary>
///51401501 运营活动-商会
///</summary>
public class Proto51401501 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///  第几天
	///</summary>
	public int day;
	/// <summary>
	///  每日领取奖励状态: 0或1
	///</summary>
	public int get_status;
	/// <summary>
	///  刷新
	///</summary>
	public int refresh;
	/// <summary>
	///  开启
	///</summary>
	public int open;
	/// <summary>
	///  每日购买状态
	///</summary>
	public List<ProtoPairObj> buy_status = new List<ProtoPairObj>();

	/// <summary>
	/// Four integer slots, followed by a ProtoPairObj list at slot 4.
	/// </summary>
	public Proto51401501() {
		m_field_size = 5;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		day = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		get_status = 0;
		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		refresh = 0;
		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		open = 0;
		field = m_field_list[4];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoPairObj";
		// Each ProtoPairObj from an earlier decode is disposed before the list is cleared.
		if (buy_status != null && buy_status.Count > 0) {
			for (int i = 0 ; i < buy_status.Count; i++) {
				buy_status[i].Dispose();
			}
			buy_status.Clear();
		}
		if (field.object_value == null) {
			field.object_value = buy_status;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51401501>("Proto51401501", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = day;
		m_field_list[1].int32_value = get_status;
		m_field_list[2].int32_value = refresh;
		m_field_list[3].int32_value = open;
		m_field_list[4].object_value = buy_status;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList _list = null;
		field = m_field_list[0];
		day = field.int32_value;
		field = m_field_list[1];
		get_status = field.int32_value;
		field = m_field_list[2];
		refresh = field.int32_value;
		field = m_field_list[3];
		open = field.int32_value;
		field = m_field_list[4];
		// The decoded pairs are appended to buy_status. The slot is nulled and its list emptied,
		// so Serialize must rebind buy_status before encoding.
		_list = (IList)field.object_value;
		field.object_value = null;
		if (_list != null) {
			for (int i = 0 ; i < _list.Count; i++) {
				buy_status.Add((ProtoPairObj)_list[i]);
			}
			_list.Clear();
		}

	}
}
///<summary>
///11401503 运营活动-回城
///</summary>
public class Proto11401503 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///  传送坐落的map_id
	///</summary>
	public int map_id;

	/// <summary>
	/// One integer slot, holding map_id.
	/// </summary>
	public Proto11401503() {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		map_id = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11401503>("Proto11401503", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = map_id;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// A stream that does not set slot 0 leaves map_id at 0.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		map_id = field.int32_value;

	}
}
///<summary>
///11401812 获取限时/每日客户端表格
///</summary>
public class Proto11401812 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///类型1 每日 2 限时
	///</summary>
	public int type;

	/// <summary>
	/// One integer slot, holding type.
	/// </summary>
	public Proto11401812() {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		type = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11401812>("Proto11401812", this);
	}

	/// <summary>
	/// Writes type into slot 0 and encodes it. No object slots exist, so there is nothing to
	/// rebind.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = type;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type = field.int32_value;

	}
}
///<summary>
///51401812 限时
///</summary>
public class Proto51401812 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///累计活动剩余时间
	///</summary>
	public int left_time;
	/// <summary>
	///首次充值礼包可购买状态
	///</summary>
	public List<int> fist_recharge = new List<int>();
	/// <summary>
	///充值挡位 1 233 648
	///</summary>
	public int type;

	/// <summary>
	/// Three slots: a list of plain ints between two integer slots, rather than a list of
	/// disposable structs.
	/// </summary>
	public Proto51401812() {
		m_field_size = 3;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		left_time = 0;
		field = m_field_list[1];
		// FIELD_LIST_INT32 elements are plain ints, so the list is cleared without disposing
		// entries and no field_type_name is set.
		field.field_type = ProtoField.FIELD_LIST_INT32;
		fist_recharge.Clear();
		// As with the struct lists, a null slot is bound to fist_recharge and a slot that still
		// holds a list has that list cleared.
		if (field.object_value == null) {
			field.object_value = fist_recharge;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}
		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		type = 0;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51401812>("Proto51401812", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = left_time;
		// Rebinds the int list to slot 1, because Deserialize nulls that slot.
		m_field_list[1].object_value = fist_recharge;
		m_field_list[2].int32_value = type;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		left_time = field.int32_value;
		field = m_field_list[1];
		// Unlike the struct lists, the member is replaced by the slot's list object itself rather
		// than filled from it. The slot is then nulled so that reset binds this same list back.
		fist_recharge = (List<int>)field.object_value;
		field.object_value = null;
		field = m_field_list[2];
		type = field.int32_value;

	}
}
///<summary>
///81401102 返回成就详情
///</summary>
public class Proto81401102 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	/// ProtoAchieveDetail list in slot 0. reset disposes its entries and Deserialize refills it.
	/// </summary>
	public List<ProtoAchieveDetail> achieve_detail = new List<ProtoAchieveDetail>();

	public Proto81401102() {
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoAchieveDetail";
		if (achieve_detail != null && achieve_detail.Count > 0) {
			for (int i = 0 ; i < achieve_detail.Count; i++) {
				achieve_detail[i].Dispose();
			}
			achieve_detail.Clear();
		}
		if (field.object_value == null) {
			field.object_value = achieve_detail;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto81401102>("Proto81401102", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = achieve_detail;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// Moves the decoded achievement entries into achieve_detail and leaves slot 0 null until
	/// Serialize or reset binds it again.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList _list = null;
		field = m_field_list[0];
		_list = (IList)field.object_value;
		field.object_value = null;
		if (_list != null) {
			for (int i = 0 ; i < _list.Count; i++) {
				achieve_detail.Add((ProtoAchieveDetail)_list[i]);
			}
			_list.Clear();
		}

	}
}
///<summary>
///80405020 大富翁请求退出
///</summary>
public class Proto80405020 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///  状态
	///</summary>
	public int status;
	/// <summary>
	///通用字段
	///</summary>
	public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");

	/// <summary>
	/// Two slots: status at 0 and the nested ProtoThreeObj at 1.
	/// </summary>
	public Proto80405020() {
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		status = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) {
			other_info.reset();
		} else {
			other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
		}
 		field.object_value = other_info;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto80405020>("Proto80405020", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = status;
		m_field_list[1].object_value = other_info;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// Reads status, then swaps in the decoded struct after disposing the one that reset had
	/// prepared.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		status = field.int32_value;
		field = m_field_list[1];
		if (other_info != null) {
			other_info.Dispose();
		}
		other_info = (ProtoThreeObj)field.object_value;
		field.object_value = null;

	}
}
///<summary>
///51401417 返回领取无限进阶副本的信息
///</summary>
public class Proto51401417 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///活动ID
	///</summary>
	public int activity_id;
	/// <summary>
	///1 经验 2 金币 3 铜币
	///</summary>
	public int restore_type;
	/// <summary>
	///1 一键领取  0 逐一领取
	///</summary>
	public int is_all;
	/// <summary>
	///未领取奖励的列表
	///</summary>
	public List<ProtoItem> item_list = new List<ProtoItem>();
	/// <summary>
	///奖励预览
	///</summary>
	public ProtoExpRestore restore_info = (ProtoExpRestore)ProtoFactory.Instance().create_instance("ProtoExpRestore");
	/// <summary>
	///通用字段
	///</summary>
	public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");

	/// <summary>
	/// Six slots: three integers, a ProtoItem list at 3, and two nested structs, ProtoExpRestore at
	/// 4 and ProtoThreeObj at 5.
	/// </summary>
	public Proto51401417() {
		m_field_size = 6;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		activity_id = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		restore_type = 0;
		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		is_all = 0;
		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_LIST_STRUCT;
		field.field_type_name = "ProtoItem";
		if (item_list != null && item_list.Count > 0) {
			for (int i = 0 ; i < item_list.Count; i++) {
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		if (field.object_value == null) {
			field.object_value = item_list;
		} else {
			IList _list = (IList)field.object_value;
			_list.Clear();
		}
		// restore_info follows the same reset-or-create rule as other_info, using its own factory
		// type name.
		field = m_field_list[4];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoExpRestore";
		if (restore_info != null) {
			restore_info.reset();
		} else {
			restore_info = (ProtoExpRestore)ProtoFactory.Instance().create_instance("ProtoExpRestore");
		}
 		field.object_value = restore_info;
		field = m_field_list[5];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) {
			other_info.reset();
		} else {
			other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
		}
 		field.object_value = other_info;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51401417>("Proto51401417", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = activity_id;
		m_field_list[1].int32_value = restore_type;
		m_field_list[2].int32_value = is_all;
		m_field_list[3].object_value = item_list;
		// Both nested structs are rebound separately, since Deserialize nulls slots 4 and 5.
		m_field_list[4].object_value = restore_info;
		m_field_list[5].object_value = other_info;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList _list = null;
		field = m_field_list[0];
		activity_id = field.int32_value;
		field = m_field_list[1];
		restore_type = field.int32_value;
		field = m_field_list[2];
		is_all = field.int32_value;
		field = m_field_list[3];
		_list = (IList)field.object_value;
		field.object_value = null;
		if (_list != null) {
			for (int i = 0 ; i < _list.Count; i++) {
				item_list.Add((ProtoItem)_list[i]);
			}
			_list.Clear();
		}
		// Each nested struct is disposed and replaced separately. A null slot leaves its member
		// null until the next reset creates a new one.
		field = m_field_list[4];
		if (restore_info != null) {
			restore_info.Dispose();
		}
		restore_info = (ProtoExpRestore)field.object_value;
		field.object_value = null;
		field = m_field_list[5];
		if (other_info != null) {
			other_info.Dispose();
		}
		other_info = (ProtoThreeObj)field.object_value;
		field.object_value = null;

	}
}
///<summary>
///11401417 请求领取无限进阶副本的奖励
///</summary>
public class Proto11401417 : ProtoMessage, IDisposable, IObjectInPool 
{
	/// <summary>
	///活动ID
	///</summary>
	public int activity_id;
	/// <summary>
	///1 经验 2 金币 3 铜币
	///</summary>
	public int restore_type;
	/// <summary>
	///1 一键领取  0 逐一领取
	///</summary>
	public int is_all;
	/// <summary>
	///通用字段
	///</summary>
	public ProtoThreeObj other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");

	/// <summary>
	/// Has the same first three integers as Proto51401417, plus ProtoThreeObj at slot 3, but no
	/// list and no restore_info.
	/// </summary>
	public Proto11401417() {
		m_field_size = 4;
		init_fields();
		reset();
	}
	public void reset() {
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		activity_id = 0;
		field = m_field_list[1];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		restore_type = 0;
		field = m_field_list[2];
		field.field_type = ProtoField.FIELD_INT32;
 		field.int32_value = 0;
		is_all = 0;
		field = m_field_list[3];
		field.field_type = ProtoField.FIELD_STRUCT;
		field.field_type_name = "ProtoThreeObj";
		if (other_info != null) {
			other_info.reset();
		} else {
			other_info = (ProtoThreeObj)ProtoFactory.Instance().create_instance("ProtoThreeObj");
		}
 		field.object_value = other_info;

	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11401417>("Proto11401417", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].int32_value = activity_id;
		m_field_list[1].int32_value = restore_type;
		m_field_list[2].int32_value = is_all;
		m_field_list[3].object_value = other_info;
		serialize_stream(stream);
	}
	
	/// <summary>
	/// Reads the three integers in slot order, then replaces other_info with the decoded struct and
	/// nulls slot 3.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		activity_id = field.int32_value;
		field = m_field_list[1];
		restore_type = field.int32_value;
		field = m_field_list[2];
		is_all = field.int32_value;
		field = m_field_list[3];
		if (other_info != null) {
			other_info.Dispose();
		}
		other_info = (ProtoThreeObj)field.object_value;
		field.object_value = null;

	}
}
//end namespace
}
