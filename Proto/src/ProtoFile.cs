/*
 * Defines pooled message classes that each mirror a set of public int, long, string, list or
 * nested-struct values onto a fixed array of ProtoField slots held by the ProtoMessage base. Each
 * constructor sets the slot count, builds the slot array, then calls reset, which stamps every
 * slot with its type and a zero, empty or cleared value. Serialize copies the public values into
 * the slots by index before serialize_stream writes them. Deserialize resets, lets
 * unserialize_stream fill the slots, then copies them back out in the same index order. Dispose
 * returns the instance to ProtoFactory under its own class name so it can be reused.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// One int32 slot mirrored by left_sec. The pattern here repeats in every class below, only
	/// with more slots or other slot kinds: the constructor sizes, builds and resets, and reset,
	/// Serialize and Deserialize agree on the slot index.
	/// </summary>
	public class Proto80401302 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_sec;
		public Proto80401302()
		{
			// reset indexes m_field_list directly, so init_fields has to build the list before
			// reset is called; running reset last means a newly built message already holds
			// zeroes.
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// Sets the slot type as well as the value, so a recycled instance starts from the same
		/// state as a freshly constructed one.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			left_sec = 0;
		}
		/// <summary>
		/// Nothing is freed here; the object is handed back to the factory pool, keyed by its class
		/// name written out as a string.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80401302>("Proto80401302", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The public field is the source of truth and is copied into slot 0 just before
			// serialize_stream, so a change to left_sec made after Serialize returns is not
			// written.
			m_field_list[0].int32_value = this.left_sec;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so that a pooled instance still carrying an earlier message's
			// values reads as zero in any slot that unserialize_stream leaves untouched.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//left_sec
			field = m_field_list[0];
			// Copies the decoded slot back out; index 0 here must match the index used in reset
			// and Serialize.
			left_sec = field.int32_value;
		}
	}
	/// <summary>
	/// Same single-int32 layout as Proto80401302, with floor in slot 0.
	/// </summary>
	public class Proto80401303 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int floor;
		public Proto80401303()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			floor = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80401303>("Proto80401303", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.floor;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//floor
			field = m_field_list[0];
			// Example: if the stream decodes slot 0 as 12, floor becomes 12; if slot 0 is not
			// written, floor keeps the 0 set by reset.
			floor = field.int32_value;
		}
	}
	/// <summary>
	/// Eleven int32 slots, indexes 0 to 10, in the declaration order of the public fields;
	/// m_field_size of 11 equals the highest index used plus one.
	/// </summary>
	public class Proto50401302 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int cur_floor;
		public int my_rank;
		public int my_exploit;
		public int total_kill;
		public int cur_kill_player;
		public int floor_kill_player;
		public int cur_bekill_amount;
		public int bekill_amount;
		public int per_sec;
		public int per_exploit;
		public int left_tick;
		public Proto50401302()
		{
			m_field_size = 11;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			cur_floor = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			my_rank = 0;
			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			my_exploit = 0;
			field = m_field_list[3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			total_kill = 0;
			field = m_field_list[4];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			cur_kill_player = 0;
			field = m_field_list[5];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			floor_kill_player = 0;
			field = m_field_list[6];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			cur_bekill_amount = 0;
			field = m_field_list[7];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			bekill_amount = 0;
			field = m_field_list[8];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			per_sec = 0;
			field = m_field_list[9];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			per_exploit = 0;
			field = m_field_list[10];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			left_tick = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401302>("Proto50401302", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot order is the order Deserialize reads back. Inserting a value in the middle
			// shifts every later index, so the change has to be made identically in reset,
			// Serialize and Deserialize.
			m_field_list[0].int32_value = this.cur_floor;
			m_field_list[1].int32_value = this.my_rank;
			m_field_list[2].int32_value = this.my_exploit;
			m_field_list[3].int32_value = this.total_kill;
			m_field_list[4].int32_value = this.cur_kill_player;
			m_field_list[5].int32_value = this.floor_kill_player;
			m_field_list[6].int32_value = this.cur_bekill_amount;
			m_field_list[7].int32_value = this.bekill_amount;
			m_field_list[8].int32_value = this.per_sec;
			m_field_list[9].int32_value = this.per_exploit;
			m_field_list[10].int32_value = this.left_tick;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Example: a reused instance whose previous message had left_tick 30 gets left_tick 0
			// from this reset, and keeps it unless the new stream writes slot 10.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//cur_floor
			field = m_field_list[0];
			cur_floor = field.int32_value;
			//my_rank
			field = m_field_list[1];
			my_rank = field.int32_value;
			//my_exploit
			field = m_field_list[2];
			my_exploit = field.int32_value;
			//total_kill
			field = m_field_list[3];
			total_kill = field.int32_value;
			//cur_kill_player
			field = m_field_list[4];
			cur_kill_player = field.int32_value;
			//floor_kill_player
			field = m_field_list[5];
			floor_kill_player = field.int32_value;
			//cur_bekill_amount
			field = m_field_list[6];
			cur_bekill_amount = field.int32_value;
			//bekill_amount
			field = m_field_list[7];
			bekill_amount = field.int32_value;
			//per_sec
			field = m_field_list[8];
			per_sec = field.int32_value;
			//per_exploit
			field = m_field_list[9];
			per_exploit = field.int32_value;
			//left_tick
			field = m_field_list[10];
			left_tick = field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 slot for is_fresh, held as an int rather than a bool, so any value, not just 0
	/// or 1, round-trips unchanged.
	/// </summary>
	public class Proto10401303 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int is_fresh;
		public Proto10401303()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			is_fresh = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10401303>("Proto10401303", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.is_fresh;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//is_fresh
			field = m_field_list[0];
			is_fresh = field.int32_value;
		}
	}
	/// <summary>
	/// Holds an int32 and a list of pooled ProtoPeakWarRank structs; slot 1 carries the list
	/// through object_value instead of a primitive value member.
	/// </summary>
	public class Proto50401303 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int my_rank;
		/// <summary>
		/// The list object is created once per message and kept across resets; its elements are
		/// owned by this message and disposed by reset.
		/// </summary>
		public List<ProtoPeakWarRank> peak_war_list = new List<ProtoPeakWarRank>();
		public Proto50401303()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			my_rank = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoPeakWarRank";
			// Each element's Dispose is called before Clear, because once the list is cleared this
			// message has no reference left through which to dispose them.
			if (peak_war_list != null && peak_war_list.Count > 0)
			{
				for (int i = 0; i < peak_war_list.Count; ++i)
				{
					peak_war_list[i].Dispose();
				}
				peak_war_list.Clear();
			}
			// If the slot has no list attached, the member list is attached. Otherwise the list
			// the slot still holds is cleared in place. After a Deserialize the slot is null, so
			// the next reset reattaches peak_war_list.
			if (field.object_value == null)
			{
				field.object_value = peak_war_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		/// <summary>
		/// Only this message goes to the pool here; the ranks still in peak_war_list are disposed
		/// by the next reset, not by Dispose.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401303>("Proto50401303", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.my_rank;
			// The slot is pointed at the member list itself, not a copy, so serialize_stream reads
			// the live elements.
			m_field_list[1].object_value = this.peak_war_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			//my_rank
			field = m_field_list[0];
			my_rank = field.int32_value;
			//peak_war_list
			field = m_field_list[1];
			// The decoded list is taken out of the slot and the slot is set to null, so the field
			// list no longer refers to the decoder's list.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					// Each entry is cast with as, so an entry that is not a ProtoPeakWarRank is
					// added as null. Example: a decoded list of 3 ranks leaves peak_war_list with
					// 3 entries, since reset emptied it first.
					peak_war_list.Add(list[i] as ProtoPeakWarRank);
				}
				// The source list is cleared after copying, so its elements are referenced only
				// through peak_war_list, which disposes them on the next reset.
				list.Clear();
			}
		}
	}
	/// <summary>
	/// Single int32 slot carrying act_index.
	/// </summary>
	public class Proto11400007 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int act_index;
		public Proto11400007()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			act_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400007>("Proto11400007", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.act_index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//act_index
			field = m_field_list[0];
			act_index = field.int32_value;
		}
	}
	/// <summary>
	/// Wraps one nested PActTypeItem struct in slot 0; the nested object comes from ProtoFactory
	/// and travels through object_value.
	/// </summary>
	public class Proto51400007 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Field initializers run before the constructor body, so act_detail already exists when
		/// reset first runs, and reset resets it instead of creating a second one.
		/// </summary>
		public PActTypeItem act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
		public Proto51400007()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_STRUCT;
			field.field_type_name = "PActTypeItem";
			// A live act_detail is reset in place. One left null, for example after a Deserialize
			// whose slot held no PActTypeItem, is replaced by a new instance from the factory.
			if (act_detail != null)
			{
				act_detail.reset();
			}
			else
			{
				act_detail = ProtoFactory.Instance().create_instance("PActTypeItem") as PActTypeItem;
			}
			// After reset, the slot and the public field always refer to the same nested object.
			field.object_value = act_detail;
		}
		/// <summary>
		/// act_detail is not disposed here; when the pooled message is reset again, the same nested
		/// object is reset in place and kept.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400007>("Proto51400007", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.act_detail;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//act_detail
			field = m_field_list[0];
			// The current act_detail is disposed before it is reassigned from the slot. The as
			// cast yields null when the slot holds anything other than a PActTypeItem.
			if (act_detail != null)
			{
				act_detail.Dispose();
			}
			act_detail = field.object_value as PActTypeItem;
			// Clearing the slot detaches the decoded object from the field list; the next reset
			// points the slot back at act_detail.
			field.object_value = null;
		}
	}
	/// <summary>
	/// Three int32 slots at indexes 0, 1 and 2: act_index, reward_index and reward_num.
	/// </summary>
	public class Proto11400008 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int act_index;
		public int reward_index;
		public int reward_num;
		public Proto11400008()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			act_index = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			reward_index = 0;
			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			reward_num = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400008>("Proto11400008", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.act_index;
			m_field_list[1].int32_value = this.reward_index;
			m_field_list[2].int32_value = this.reward_num;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//act_index
			field = m_field_list[0];
			act_index = field.int32_value;
			//reward_index
			field = m_field_list[1];
			reward_index = field.int32_value;
			//reward_num
			field = m_field_list[2];
			reward_num = field.int32_value;
		}
	}
	/// <summary>
	/// Same int32-plus-struct-list layout as Proto50401303, here with ProtoPairObj entries in
	/// reward_info.
	/// </summary>
	public class Proto51400008 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int act_index;
		public List<ProtoPairObj> reward_info = new List<ProtoPairObj>();
		public Proto51400008()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			act_index = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoPairObj";
			if (reward_info != null && reward_info.Count > 0)
			{
				for (int i = 0; i < reward_info.Count; ++i)
				{
					reward_info[i].Dispose();
				}
				reward_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = reward_info;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400008>("Proto51400008", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.act_index;
			m_field_list[1].object_value = this.reward_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			//act_index
			field = m_field_list[0];
			act_index = field.int32_value;
			//reward_info
			field = m_field_list[1];
			// Detach, copy and clear as in Proto50401303. Example: a decoded list of 2 pairs
			// leaves reward_info with 2 entries and the source list empty.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					reward_info.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}
		}
	}
	/// <summary>
	/// Three int32 slots for state, effect and index.
	/// </summary>
	public class Proto80400372 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int state;
		public int effect;
		public int index;
		public Proto80400372()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			state = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			effect = 0;
			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400372>("Proto80400372", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.state;
			m_field_list[1].int32_value = this.effect;
			m_field_list[2].int32_value = this.index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//state
			field = m_field_list[0];
			state = field.int32_value;
			//effect
			field = m_field_list[1];
			effect = field.int32_value;
			//index
			field = m_field_list[2];
			index = field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 slot for space_id.
	/// </summary>
	public class Proto80400115 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int space_id;
		public Proto80400115()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			space_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400115>("Proto80400115", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.space_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//space_id
			field = m_field_list[0];
			space_id = field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 slot for page_index.
	/// </summary>
	public class Proto10100633 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int page_index;
		public Proto10100633()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			page_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100633>("Proto10100633", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.page_index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//page_index
			field = m_field_list[0];
			page_index = field.int32_value;
		}
	}
	/// <summary>
	/// Two int32 slots followed by a ProtoLeagueItem list in slot 2. The list handling matches
	/// Proto50401303, but at index 2.
	/// </summary>
	public class Proto50100633 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int page_index;
		public int total_page;
		public List<ProtoLeagueItem> league_set = new List<ProtoLeagueItem>();
		public Proto50100633()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			page_index = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			total_page = 0;
			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoLeagueItem";
			// Entries are disposed here, so a ProtoLeagueItem taken from league_set and kept after
			// this message is reset or deserialized again refers to an object that has already
			// been disposed.
			if (league_set != null && league_set.Count > 0)
			{
				for (int i = 0; i < league_set.Count; ++i)
				{
					league_set[i].Dispose();
				}
				league_set.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = league_set;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100633>("Proto50100633", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.page_index;
			m_field_list[1].int32_value = this.total_page;
			m_field_list[2].object_value = this.league_set;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			//page_index
			field = m_field_list[0];
			page_index = field.int32_value;
			//total_page
			field = m_field_list[1];
			total_page = field.int32_value;
			//league_set
			field = m_field_list[2];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					league_set.Add(list[i] as ProtoLeagueItem);
				}
				list.Clear();
			}
		}
	}
	/// <summary>
	/// Single int64 slot. reset and Serialize use int64_value rather than int32_value, so a
	/// league_id outside the int range is carried whole.
	/// </summary>
	public class Proto10400324 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long league_id;
		public Proto10400324()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			league_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400324>("Proto10400324", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = this.league_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//league_id
			field = m_field_list[0];
			league_id = field.int64_value;
		}
	}
	/// <summary>
	/// Single int64 slot for role_id, handled through int64_value like Proto10400324.
	/// </summary>
	public class Proto10100648 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public Proto10100648()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			role_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100648>("Proto10100648", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = this.role_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//role_id
			field = m_field_list[0];
			role_id = field.int64_value;
		}
	}
	/// <summary>
	/// Single int32 slot for same_flag.
	/// </summary>
	public class Proto50100648 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int same_flag;
		public Proto50100648()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			same_flag = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100648>("Proto50100648", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.same_flag;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//same_flag
			field = m_field_list[0];
			same_flag = field.int32_value;
		}
	}
	/// <summary>
	/// Two int32 slots: buy_type, then activity_id.
	/// </summary>
	public class Proto11402103 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int buy_type;
		public int activity_id;
		public Proto11402103()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			buy_type = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			activity_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11402103>("Proto11402103", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.buy_type;
			m_field_list[1].int32_value = this.activity_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//buy_type
			field = m_field_list[0];
			buy_type = field.int32_value;
			//activity_id
			field = m_field_list[1];
			activity_id = field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 slot for type.
	/// </summary>
	public class Proto10401522 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public Proto10401522()
		{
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
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10401522>("Proto10401522", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//type
			field = m_field_list[0];
			type = field.int32_value;
		}
	}
	/// <summary>
	/// Mixes three int64 slots, one string slot and one int32 slot; each kind is read and written
	/// through its own value member on ProtoField.
	/// </summary>
	public class Proto50401522 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long ai_id;
		public long start_tick;
		public long player_id;
		public string player_name = "";
		public int type;
		public Proto50401522()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			ai_id = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			start_tick = 0;
			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			player_id = 0;
			field = m_field_list[3];
			field.field_type = ProtoField.FIELD_STRING;
			// The string slot and player_name are both reset to an empty string, not to null.
			field.string_value = "";
			player_name = "";
			field = m_field_list[4];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401522>("Proto50401522", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = this.ai_id;
			m_field_list[1].int64_value = this.start_tick;
			m_field_list[2].int64_value = this.player_id;
			m_field_list[3].string_value = this.player_name;
			m_field_list[4].int32_value = this.type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//ai_id
			field = m_field_list[0];
			ai_id = field.int64_value;
			//start_tick
			field = m_field_list[1];
			start_tick = field.int64_value;
			//player_id
			field = m_field_list[2];
			player_id = field.int64_value;
			//player_name
			field = m_field_list[3];
			// player_name takes whatever string_value holds after decoding; since reset emptied it
			// beforehand, it stays empty if the slot is not written.
			player_name = field.string_value;
			//type
			field = m_field_list[4];
			type = field.int32_value;
		}
	}
	/// <summary>
	/// Fifteen slots mixing int32, int64, string and two lists of plain strings and longs. Because
	/// the list entries are not pooled objects, reset clears the lists without disposing anything.
	/// </summary>
	public class Proto50401523 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int escort_times;
		public int rob_times;
		public int protect_times;
		public int wish_times;
		public int convoy_exp;
		public int cur_level;
		public int time_limit;
		public long start_tick;
		public long ai_id;
		public List<string> protect_name_list = new List<string>();
		public List<long> protect_id_list = new List<long>();
		public long protect_player_id;
		public string protect_player_name = "";
		public long stop_protect_id;
		public string stop_protect_name = "";
		public Proto50401523()
		{
			m_field_size = 15;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
field.int32_value = 0;
			escort_times = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
field.int32_value = 0;
			rob_times = 0;
			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_INT32;
field.int32_value = 0;
			protect_times = 0;
			field = m_field_list[3];
			field.field_type = ProtoField.FIELD_INT32;
field.int32_value = 0;
			wish_times = 0;
			field = m_field_list[4];
			field.field_type = ProtoField.FIELD_INT32;
field.int32_value = 0;
			convoy_exp = 0;
			field = m_field_list[5];
			field.field_type = ProtoField.FIELD_INT32;
field.int32_value = 0;
			cur_level = 0;
			field = m_field_list[6];
			field.field_type = ProtoField.FIELD_INT32;
field.int32_value = 0;
			time_limit = 0;
			field = m_field_list[7];
			field.field_type = ProtoField.FIELD_INT64;
field.int64_value = 0;
			start_tick = 0;
			field = m_field_list[8];
			field.field_type = ProtoField.FIELD_INT64;
field.int64_value = 0;
			ai_id = 0;
			field = m_field_list[9];
			// Slots 9 and 10 are given numeric type codes rather than named constants; their
			// object_value carries protect_name_list and protect_id_list.
			field.field_type = 107;
			// The member list is cleared first. The slot is then attached to it when empty, or the
			// list already in the slot is cleared as well.
			protect_name_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = protect_name_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[10];
			field.field_type = 102;
			protect_id_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = protect_id_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list[11];
			field.field_type = ProtoField.FIELD_INT64;
field.int64_value = 0;
			protect_player_id = 0;
			field = m_field_list[12];
			field.field_type = ProtoField.FIELD_STRING;
field.string_value = "";
			protect_player_name = "";
			field = m_field_list[13];
			field.field_type = ProtoField.FIELD_INT64;
field.int64_value = 0;
			stop_protect_id = 0;
			field = m_field_list[14];
			field.field_type = ProtoField.FIELD_STRING;
field.string_value = "";
			stop_protect_name = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401523>("Proto50401523", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.escort_times;
			m_field_list[1].int32_value = this.rob_times;
			m_field_list[2].int32_value = this.protect_times;
			m_field_list[3].int32_value = this.wish_times;
			m_field_list[4].int32_value = this.convoy_exp;
			m_field_list[5].int32_value = this.cur_level;
			m_field_list[6].int32_value = this.time_limit;
			m_field_list[7].int64_value = this.start_tick;
			m_field_list[8].int64_value = this.ai_id;
			m_field_list[9].object_value = this.protect_name_list;
			// Both lists go into the slots by reference, so serialize_stream reads their current
			// contents.
			m_field_list[10].object_value = this.protect_id_list;
			m_field_list[11].int64_value = this.protect_player_id;
			m_field_list[12].string_value = this.protect_player_name;
			m_field_list[13].int64_value = this.stop_protect_id;
			m_field_list[14].string_value = this.stop_protect_name;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//escort_times
			field = m_field_list[0];
			escort_times = field.int32_value;
			//rob_times
			field = m_field_list[1];
			rob_times = field.int32_value;
			//protect_times
			field = m_field_list[2];
			protect_times = field.int32_value;
			//wish_times
			field = m_field_list[3];
			wish_times = field.int32_value;
			//convoy_exp
			field = m_field_list[4];
			convoy_exp = field.int32_value;
			//cur_level
			field = m_field_list[5];
			cur_level = field.int32_value;
			//time_limit
			field = m_field_list[6];
			time_limit = field.int32_value;
			//start_tick
			field = m_field_list[7];
			start_tick = field.int64_value;
			//ai_id
			field = m_field_list[8];
			ai_id = field.int64_value;
			//protect_name_list
			field = m_field_list[9];
// Unlike the struct-list classes, the decoded list replaces protect_name_list outright instead of
// being copied entry by entry. If the slot does not hold a List<string>, the as cast sets
// protect_name_list to null.
protect_name_list = (field.object_value as System.Collections.Generic.List<System.String>);
			// Nulling the slot leaves the new list reachable only through protect_name_list; the
			// next reset attaches it to slot 9 again.
			field.object_value = null;
			//protect_id_list
			field = m_field_list[10];
// protect_id_list is swapped for the decoded List<long> in the same way, from slot 10.
protect_id_list = (field.object_value as System.Collections.Generic.List<System.Int64>);
			field.object_value = null;
			//protect_player_id
			field = m_field_list[11];
			protect_player_id = field.int64_value;
			//protect_player_name
			field = m_field_list[12];
			protect_player_name = field.string_value;
			//stop_protect_id
			field = m_field_list[13];
			stop_protect_id = field.int64_value;
			//stop_protect_name
			field = m_field_list[14];
			stop_protect_name = field.string_value;
		}
	}
	/// <summary>
	/// Two int32 slots: cur_progress, then left_time.
	/// </summary>
	public class Proto80400373 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int cur_progress;
		public int left_time;
		public Proto80400373()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			cur_progress = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			left_time = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400373>("Proto80400373", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.cur_progress;
			m_field_list[1].int32_value = this.left_time;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//cur_progress
			field = m_field_list[0];
			cur_progress = field.int32_value;
			//left_time
			field = m_field_list[1];
			left_time = field.int32_value;
		}
	}
	/// <summary>
	/// Two int32 slots, draw_times then activity_id, in the same shape as Proto11402103.
	/// </summary>
	public class Proto11402104 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int draw_times;
		public int activity_id;
		public Proto11402104()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			draw_times = 0;
			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			activity_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11402104>("Proto11402104", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = this.draw_times;
			m_field_list[1].int32_value = this.activity_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			//draw_times
			field = m_field_list[0];
			draw_times = field.int32_value;
			//activity_id
			field = m_field_list[1];
			activity_id = field.int32_value;
		}
	}
}
