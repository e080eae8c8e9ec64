/*
 * Pooled message classes that move typed values between public members and the indexed ProtoField
 * slots of a ProtoMessage. The base class's serialize_stream and unserialize_stream work on those
 * slots. Every class follows one cycle. The constructor sets m_field_size, calls init_fields, then
 * calls reset, which types every slot and zeroes the members. Serialize copies members into slots
 * before writing, and Deserialize calls reset, reads the stream into the slots, then copies slots
 * back into members, taking nested struct and list objects out of their slots and nulling the
 * slots. Dispose hands the message back to ProtoFactory under its class name rather than freeing
 * anything.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Five int32 slots (0 to 4) plus one int32 list slot (5). The slot index, not the order the
	/// members are declared in, fixes where each value sits among the slots.
	/// </summary>
	public class Proto11400621 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_id;
		public int item_type;
		public int item_index;
		public int is_select;
		public int select_index;
		/// <summary>
		/// Created with the object so reset can call Clear on it; this same list object is placed
		/// into slot 5 whenever that slot is empty.
		/// </summary>
		public System.Collections.Generic.List<int> lock_list = new System.Collections.Generic.List<int>();
		public Proto11400621()
		{
			// Must equal the number of slots that reset and both serializers address, indices 0 to
			// 5 here. It is set before init_fields runs, so when adding a field, raise this count
			// and add the slot to reset, Serialize and Deserialize together.
			this.m_field_size = 6;
			this.init_fields();
			// Leaves every slot typed and zeroed, so a fresh message holds zeros and an empty list
			// before any member is set.
			this.reset();
		}

		/// <summary>
		/// Sets each slot's field_type and zero value next to the matching member. Deserialize
		/// calls this just before unserialize_stream, so the slot types set here are in place when
		/// the read runs.
		/// </summary>
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_type = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_index = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.is_select = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.select_index = 0;
			protoField = this.m_field_list[5];
			// A list slot carries no scalar value; the list object itself lives in object_value.
			protoField.field_type = ProtoField.FIELD_LIST_INT32;
			this.lock_list.Clear();
			// Deserialize nulls this slot after taking its list, so on the next reset the slot is
			// empty and gets lock_list again. If a list is still held, it is emptied in place
			// instead of replaced.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.lock_list;
			}
			else
			{
				// Viewing the held object as a non-generic IList lets it be cleared without
				// knowing its element type.
				IList list = protoField.object_value as IList;
				list.Clear();
			}
		}

		/// <summary>
		/// Clears no members itself; it passes this instance to the factory's recycle_instance
		/// keyed by the class name, so the string must stay identical to the class name.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400621>("Proto11400621", this);
		}

		/// <summary>
		/// Copies members into slots first because Deserialize leaves object slots null and callers
		/// set members directly; only then does serialize_stream run. For example, item_id 7 and
		/// lock_list [3, 4] become slot 0 = 7 and slot 5 = that list.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_id;
			this.m_field_list[1].int32_value = this.item_type;
			this.m_field_list[2].int32_value = this.item_index;
			this.m_field_list[3].int32_value = this.is_select;
			this.m_field_list[4].int32_value = this.select_index;
			// Reinstalls the member list, which also covers the case where Deserialize replaced
			// lock_list with the list read from the stream.
			this.m_field_list[5].object_value = this.lock_list;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so that any slot the read does not overwrite holds zero instead of
			// a value left from the instance's previous use.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.item_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.item_type = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.item_index = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.is_select = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.select_index = protoField.int32_value;
			protoField = this.m_field_list[5];
			// Adopts whatever list the read left in slot 5; the as cast yields null if the slot
			// holds anything other than a List<int>.
			this.lock_list = (protoField.object_value as List<int>);
			// Nulling the slot unlinks it from lock_list, so the next reset installs the current
			// member list rather than keeping an old one.
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// Two int32 slots and one struct slot holding a ProtoEquipPolishStruct, whose instance comes
	/// from the factory rather than from new.
	/// </summary>
	public class Proto51400621 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_id;
		public int is_select;
		/// <summary>
		/// Field initializers run before the constructor body, so the first reset finds this
		/// non-null and resets it instead of creating a second instance.
		/// </summary>
		public ProtoEquipPolishStruct select_result = (ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct);
		public Proto51400621()
		{
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.is_select = 0;
			protoField = this.m_field_list[2];
			// A struct slot records its type name next to FIELD_STRUCT; the name matches the one
			// passed to create_instance for this member.
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoEquipPolishStruct";
			// The member can be null after a Deserialize whose slot held no
			// ProtoEquipPolishStruct; the factory then supplies a new instance.
			if (this.select_result != null)
			{
				this.select_result.reset();
			}
			else
			{
				this.select_result = (ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct);
			}
			// Slot 2 and select_result now refer to the same object until Deserialize nulls the
			// slot.
			protoField.object_value = this.select_result;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400621>("Proto51400621", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_id;
			this.m_field_list[1].int32_value = this.is_select;
			// Needed on every send because the slot was nulled by the last Deserialize.
			this.m_field_list[2].object_value = this.select_result;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.item_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.is_select = protoField.int32_value;
			protoField = this.m_field_list[2];
			// The current struct is given up through its Dispose before being replaced by the
			// object the read left in slot 2. If that slot held no ProtoEquipPolishStruct,
			// select_result becomes null and the next reset asks the factory for a new one.
			if (this.select_result != null)
			{
				this.select_result.Dispose();
			}
			this.select_result = (protoField.object_value as ProtoEquipPolishStruct);
			// Unlinks the slot so later resets and Serialize install the current member rather
			// than a detached object.
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// Smallest form of the pattern: one int32 slot carrying task_id.
	/// </summary>
	public class Proto11400345 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int task_id;
		public Proto11400345()
		{
			// Only index 0 is used; a second member would need this raised to 2 and a slot added
			// to reset and both serializers.
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.task_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400345>("Proto11400345", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.task_id;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeros task_id first, so if the read leaves slot 0 untouched the result is 0, not the
			// value from the instance's last use.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.task_id = protoField.int32_value;
		}
	}

	/// <summary>
	/// Two int32 slots: task_id at index 0 and star_level at index 1.
	/// </summary>
	public class Proto51400345 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int task_id;
		public int star_level;
		public Proto51400345()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.task_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.star_level = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400345>("Proto51400345", this);
		}

		/// <summary>
		/// Each member goes to a fixed index. For example, task_id 12 and star_level 3 end up as
		/// slot 0 = 12 and slot 1 = 3 before serialize_stream runs.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.task_id;
			this.m_field_list[1].int32_value = this.star_level;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.task_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.star_level = protoField.int32_value;
		}
	}

	/// <summary>
	/// One int32 slot holding type.
	/// </summary>
	public class Proto11400346 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public Proto11400346()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400346>("Proto11400346", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.type;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.type = protoField.int32_value;
		}
	}

	/// <summary>
	/// Four slots: type at 0, money at 1, return_money at 2 and scale at 3. scale comes last among
	/// the slots even though it is declared before the two ProtoMoney members.
	/// </summary>
	public class Proto51400346 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public int scale;
		/// <summary>
		/// Both money members start as separate factory instances; reset resets them, or recreates
		/// any that has become null.
		/// </summary>
		public ProtoMoney money = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
		public ProtoMoney return_money = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
		public Proto51400346()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.type = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoMoney";
			// Each struct slot needs its own ProtoMoney; one object shared by slots 1 and 2 would
			// make both fields carry the same values.
			if (this.money != null)
			{
				this.money.reset();
			}
			else
			{
				this.money = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
			}
			protoField.object_value = this.money;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoMoney";
			if (this.return_money != null)
			{
				this.return_money.reset();
			}
			else
			{
				this.return_money = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
			}
			protoField.object_value = this.return_money;
			// scale is handled after the two struct slots because its index is 3.
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.scale = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400346>("Proto51400346", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.type;
			// Both ProtoMoney members are reinstalled because Deserialize left slots 1 and 2 null.
			this.m_field_list[1].object_value = this.money;
			this.m_field_list[2].object_value = this.return_money;
			this.m_field_list[3].int32_value = this.scale;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.type = protoField.int32_value;
			protoField = this.m_field_list[1];
			// Each struct slot goes through the same three steps independently: dispose the
			// current member, adopt the slot's object, null the slot.
			if (this.money != null)
			{
				this.money.Dispose();
			}
			this.money = (protoField.object_value as ProtoMoney);
			protoField.object_value = null;
			protoField = this.m_field_list[2];
			if (this.return_money != null)
			{
				this.return_money.Dispose();
			}
			this.return_money = (protoField.object_value as ProtoMoney);
			protoField.object_value = null;
			protoField = this.m_field_list[3];
			// scale is copied last, from slot 3, matching its index.
			this.scale = protoField.int32_value;
		}
	}

	/// <summary>
	/// Two int32 counters plus a list of ProtoTrialTask structs in slot 2, held in task_list.
	/// </summary>
	public class Proto51400347 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_times;
		public int total_times;
		public System.Collections.Generic.List<ProtoTrialTask> task_list = new System.Collections.Generic.List<ProtoTrialTask>();
		public Proto51400347()
		{
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.left_times = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.total_times = 0;
			protoField = this.m_field_list[2];
			// FIELD_LIST_STRUCT is paired with field_type_name, so the slot names its element
			// type.
			protoField.field_type = ProtoField.FIELD_LIST_STRUCT;
			protoField.field_type_name = "ProtoTrialTask";
			// The tasks belong to this message. Each one is disposed before the list is cleared,
			// and the check skips the loop for a null or empty list.
			if (this.task_list != null && this.task_list.Count > 0)
			{
				for (int i = 0; i < this.task_list.Count; i++)
				{
					this.task_list[i].Dispose();
				}
				this.task_list.Clear();
			}
			// Same slot rule as the int list: install task_list when the slot is empty, otherwise
			// empty whatever list it holds.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.task_list;
			}
			else
			{
				IList list = protoField.object_value as IList;
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400347>("Proto51400347", this);
		}

		/// <summary>
		/// Passes task_list itself, not a copy, so tasks a caller added are what serialize_stream
		/// receives.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.left_times;
			this.m_field_list[1].int32_value = this.total_times;
			this.m_field_list[2].object_value = this.task_list;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			IList list = null;
			protoField = this.m_field_list[0];
			this.left_times = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.total_times = protoField.int32_value;
			protoField = this.m_field_list[2];
			// Takes the list the read produced and unlinks the slot, so the next reset finds it
			// empty and reinstalls task_list.
			list = (protoField.object_value as IList);
			protoField.object_value = null;
			// A null list leaves task_list empty, as reset left it. Otherwise each element is
			// appended in order, and an element that is not a ProtoTrialTask becomes a null entry
			// through the as cast.
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.task_list.Add(list[i] as ProtoTrialTask);
				}
				// Clearing the read list drops its references now that task_list holds them. For
				// example, a separate read list of 3 tasks ends with task_list.Count 3 and
				// list.Count 0.
				list.Clear();
			}
		}
	}

	/// <summary>
	/// One int32 slot holding type, the same layout as Proto10101403.
	/// </summary>
	public class Proto10101402 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public Proto10101402()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101402>("Proto10101402", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.type;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.type = protoField.int32_value;
		}
	}

	/// <summary>
	/// One int32 slot holding type, the same layout as Proto10101402.
	/// </summary>
	public class Proto10101403 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public Proto10101403()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101403>("Proto10101403", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.type;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.type = protoField.int32_value;
		}
	}

	/// <summary>
	/// Three int32 slots (type, item_id, item_num) followed by a ProtoThreeObj struct at slot 3.
	/// </summary>
	public class Proto10101405 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public int item_id;
		public int item_num;
		public ProtoThreeObj other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
		public Proto10101405()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.type = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_id = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_num = 0;
			// The struct slot comes after the three ints, so the int slots keep indices 0 to 2.
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoThreeObj";
			if (this.other_info != null)
			{
				this.other_info.reset();
			}
			else
			{
				this.other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
			}
			protoField.object_value = this.other_info;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101405>("Proto10101405", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.type;
			this.m_field_list[1].int32_value = this.item_id;
			this.m_field_list[2].int32_value = this.item_num;
			this.m_field_list[3].object_value = this.other_info;
			this.serialize_stream(stream);
		}

		/// <summary>
		/// The ints are copied out first. The ProtoThreeObj step then disposes the old other_info
		/// and adopts the object in slot 3, leaving other_info null if that slot held no
		/// ProtoThreeObj.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.type = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.item_id = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.item_num = protoField.int32_value;
			protoField = this.m_field_list[3];
			if (this.other_info != null)
			{
				this.other_info.Dispose();
			}
			this.other_info = (protoField.object_value as ProtoThreeObj);
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// Mixed slots: int32 item_id at 0, int64 receiver_id at 1, int32 item_num and auto_buy at 2
	/// and 3, and a ProtoThreeObj at 4.
	/// </summary>
	public class Proto10101406 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_id;
		public long receiver_id;
		public int item_num;
		public int auto_buy;
		public ProtoThreeObj other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
		public Proto10101406()
		{
			this.m_field_size = 5;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_id = 0;
			protoField = this.m_field_list[1];
			// receiver_id is a long, so this slot is FIELD_INT64 and uses int64_value; routing it
			// through int32_value would drop ids above int.MaxValue.
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.receiver_id = 0L;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.item_num = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.auto_buy = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoThreeObj";
			if (this.other_info != null)
			{
				this.other_info.reset();
			}
			else
			{
				this.other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
			}
			protoField.object_value = this.other_info;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101406>("Proto10101406", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_id;
			// Uses int64_value to match the FIELD_INT64 type set in reset, while the other scalar
			// slots use int32_value.
			this.m_field_list[1].int64_value = this.receiver_id;
			this.m_field_list[2].int32_value = this.item_num;
			this.m_field_list[3].int32_value = this.auto_buy;
			this.m_field_list[4].object_value = this.other_info;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.item_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.receiver_id = protoField.int64_value;
			protoField = this.m_field_list[2];
			this.item_num = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.auto_buy = protoField.int32_value;
			protoField = this.m_field_list[4];
			if (this.other_info != null)
			{
				this.other_info.Dispose();
			}
			this.other_info = (protoField.object_value as ProtoThreeObj);
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// One int32 slot holding reply.
	/// </summary>
	public class Proto10101408 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int reply;
		public Proto10101408()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.reply = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101408>("Proto10101408", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.reply;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.reply = protoField.int32_value;
		}
	}

	/// <summary>
	/// Thirteen slots: partner_id as int64 at 0, partnet_name as a string at 1, ten int32 members
	/// at 2 to 11 and a ProtoThreeObj at 12. The declaration order differs, so go by slot index
	/// when adding fields.
	/// </summary>
	public class Proto50101401 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long partner_id;
		public int partner_level;
		public int wed_limit;
		public int sex_limit;
		public int level_limit;
		public int online_limit;
		public int intimacy_limit;
		public int ring_limit;
		public int team_limit;
		public int side_ring_level;
		public int self_ring_level;
		/// <summary>
		/// Starts as "", like its slot in reset, so after reset the name is empty rather than null.
		/// </summary>
		public string partnet_name = "";
		public ProtoThreeObj other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
		public Proto50101401()
		{
			// Thirteen matches slots 0 to 12 as addressed below.
			this.m_field_size = 13;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.partner_id = 0L;
			protoField = this.m_field_list[1];
			// The only string slot in this message; it uses string_value.
			protoField.field_type = ProtoField.FIELD_STRING;
			protoField.string_value = "";
			this.partnet_name = "";
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.partner_level = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.wed_limit = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.sex_limit = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.level_limit = 0;
			protoField = this.m_field_list[6];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.online_limit = 0;
			protoField = this.m_field_list[7];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.intimacy_limit = 0;
			protoField = this.m_field_list[8];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.ring_limit = 0;
			protoField = this.m_field_list[9];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.team_limit = 0;
			protoField = this.m_field_list[10];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.side_ring_level = 0;
			protoField = this.m_field_list[11];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.self_ring_level = 0;
			protoField = this.m_field_list[12];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoThreeObj";
			if (this.other_info != null)
			{
				this.other_info.reset();
			}
			else
			{
				this.other_info = (ProtoFactory.Instance().create_instance("ProtoThreeObj") as ProtoThreeObj);
			}
			protoField.object_value = this.other_info;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101401>("Proto50101401", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.partner_id;
			this.m_field_list[1].string_value = this.partnet_name;
			this.m_field_list[2].int32_value = this.partner_level;
			this.m_field_list[3].int32_value = this.wed_limit;
			this.m_field_list[4].int32_value = this.sex_limit;
			this.m_field_list[5].int32_value = this.level_limit;
			this.m_field_list[6].int32_value = this.online_limit;
			this.m_field_list[7].int32_value = this.intimacy_limit;
			this.m_field_list[8].int32_value = this.ring_limit;
			this.m_field_list[9].int32_value = this.team_limit;
			this.m_field_list[10].int32_value = this.side_ring_level;
			this.m_field_list[11].int32_value = this.self_ring_level;
			// Slot 12 gets the current other_info because the previous Deserialize nulled it.
			this.m_field_list[12].object_value = this.other_info;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.partner_id = protoField.int64_value;
			protoField = this.m_field_list[1];
			// The name comes back from slot 1 even though the member is declared after all the
			// ints.
			this.partnet_name = protoField.string_value;
			protoField = this.m_field_list[2];
			this.partner_level = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.wed_limit = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.sex_limit = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.level_limit = protoField.int32_value;
			protoField = this.m_field_list[6];
			this.online_limit = protoField.int32_value;
			protoField = this.m_field_list[7];
			this.intimacy_limit = protoField.int32_value;
			protoField = this.m_field_list[8];
			this.ring_limit = protoField.int32_value;
			protoField = this.m_field_list[9];
			this.team_limit = protoField.int32_value;
			protoField = this.m_field_list[10];
			this.side_ring_level = protoField.int32_value;
			protoField = this.m_field_list[11];
			this.self_ring_level = protoField.int32_value;
			// Same struct handoff as the other messages: dispose the current other_info, adopt
			// slot 12's object, null the slot.
			protoField = this.m_field_list[12];
			if (this.other_info != null)
			{
				this.other_info.Dispose();
			}
			this.other_info = (protoField.object_value as ProtoThreeObj);
			protoField.object_value = null;
		}
	}

	/// <summary>
	/// Nineteen slots: int32 wedding_tick at 0, int64 partner_id at 1, string partner_name at 2,
	/// int32 members at 3 to 7 and 9 to 13, a double keepsake_progress at 8, three
	/// ProtoWeddingDetail structs at 14 to 16 and two ProtoWedTreasures at 17 and 18.
	/// </summary>
	public class Proto50101407 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int wedding_tick;
		public long partner_id;
		public int partner_sex;
		public int intimacy;
		public int keepsake_id;
		public int keepsake_level;
		public int keepsake_sublevel;
		public double keepsake_progress;
		public int left_day_times;
		public int label_id;
		public int left_script_times;
		public int partner_career;
		public int sweet_degree;
		public string partner_name = "";
		/// <summary>
		/// Five struct members, each with its own factory instance; the three ProtoWeddingDetail
		/// members must stay separate objects because each fills its own slot.
		/// </summary>
		public ProtoWeddingDetail ring_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
		public ProtoWeddingDetail sys_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
		public ProtoWeddingDetail tree_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
		public ProtoWedTreasures self_treasure = (ProtoFactory.Instance().create_instance("ProtoWedTreasures") as ProtoWedTreasures);
		public ProtoWedTreasures side_treasure = (ProtoFactory.Instance().create_instance("ProtoWedTreasures") as ProtoWedTreasures);
		public Proto50101407()
		{
			// Nineteen must track slots 0 to 18.
			this.m_field_size = 19;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.wedding_tick = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT64;
			protoField.int64_value = 0L;
			this.partner_id = 0L;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_STRING;
			protoField.string_value = "";
			this.partner_name = "";
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.partner_sex = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.intimacy = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.keepsake_id = 0;
			protoField = this.m_field_list[6];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.keepsake_level = 0;
			protoField = this.m_field_list[7];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.keepsake_sublevel = 0;
			protoField = this.m_field_list[8];
			// The only double slot: FIELD_DOUBLE with double_value, zeroed to 0.0 along with the
			// member.
			protoField.field_type = ProtoField.FIELD_DOUBLE;
			protoField.double_value = 0.0;
			this.keepsake_progress = 0.0;
			protoField = this.m_field_list[9];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.left_day_times = 0;
			protoField = this.m_field_list[10];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.label_id = 0;
			protoField = this.m_field_list[11];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.left_script_times = 0;
			protoField = this.m_field_list[12];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.partner_career = 0;
			protoField = this.m_field_list[13];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.sweet_degree = 0;
			protoField = this.m_field_list[14];
			// Slots 14 to 18 each repeat one step: reset the member, or get a new one from the
			// factory if it is null, then share it with the slot.
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoWeddingDetail";
			if (this.ring_info != null)
			{
				this.ring_info.reset();
			}
			else
			{
				this.ring_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
			}
			protoField.object_value = this.ring_info;
			protoField = this.m_field_list[15];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoWeddingDetail";
			if (this.sys_info != null)
			{
				this.sys_info.reset();
			}
			else
			{
				this.sys_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
			}
			protoField.object_value = this.sys_info;
			protoField = this.m_field_list[16];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoWeddingDetail";
			if (this.tree_info != null)
			{
				this.tree_info.reset();
			}
			else
			{
				this.tree_info = (ProtoFactory.Instance().create_instance("ProtoWeddingDetail") as ProtoWeddingDetail);
			}
			protoField.object_value = this.tree_info;
			protoField = this.m_field_list[17];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoWedTreasures";
			if (this.self_treasure != null)
			{
				this.self_treasure.reset();
			}
			else
			{
				this.self_treasure = (ProtoFactory.Instance().create_instance("ProtoWedTreasures") as ProtoWedTreasures);
			}
			protoField.object_value = this.self_treasure;
			protoField = this.m_field_list[18];
			protoField.field_type = ProtoField.FIELD_STRUCT;
			protoField.field_type_name = "ProtoWedTreasures";
			if (this.side_treasure != null)
			{
				this.side_treasure.reset();
			}
			else
			{
				this.side_treasure = (ProtoFactory.Instance().create_instance("ProtoWedTreasures") as ProtoWedTreasures);
			}
			protoField.object_value = this.side_treasure;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101407>("Proto50101407", this);
		}

		/// <summary>
		/// Every slot is refilled from members because the struct slots were nulled by the last
		/// Deserialize and callers may have changed any member.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.wedding_tick;
			this.m_field_list[1].int64_value = this.partner_id;
			this.m_field_list[2].string_value = this.partner_name;
			this.m_field_list[3].int32_value = this.partner_sex;
			this.m_field_list[4].int32_value = this.intimacy;
			this.m_field_list[5].int32_value = this.keepsake_id;
			this.m_field_list[6].int32_value = this.keepsake_level;
			this.m_field_list[7].int32_value = this.keepsake_sublevel;
			// keepsake_progress goes through double_value; putting it in int32_value would lose
			// the fraction, for example 0.75 would become 0.
			this.m_field_list[8].double_value = this.keepsake_progress;
			this.m_field_list[9].int32_value = this.left_day_times;
			this.m_field_list[10].int32_value = this.label_id;
			this.m_field_list[11].int32_value = this.left_script_times;
			this.m_field_list[12].int32_value = this.partner_career;
			this.m_field_list[13].int32_value = this.sweet_degree;
			this.m_field_list[14].object_value = this.ring_info;
			this.m_field_list[15].object_value = this.sys_info;
			this.m_field_list[16].object_value = this.tree_info;
			this.m_field_list[17].object_value = this.self_treasure;
			this.m_field_list[18].object_value = this.side_treasure;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset puts fresh or reset struct instances into slots 14 to 18 before the read.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.wedding_tick = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.partner_id = protoField.int64_value;
			protoField = this.m_field_list[2];
			this.partner_name = protoField.string_value;
			protoField = this.m_field_list[3];
			this.partner_sex = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.intimacy = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.keepsake_id = protoField.int32_value;
			protoField = this.m_field_list[6];
			this.keepsake_level = protoField.int32_value;
			protoField = this.m_field_list[7];
			this.keepsake_sublevel = protoField.int32_value;
			protoField = this.m_field_list[8];
			this.keepsake_progress = protoField.double_value;
			protoField = this.m_field_list[9];
			this.left_day_times = protoField.int32_value;
			protoField = this.m_field_list[10];
			this.label_id = protoField.int32_value;
			protoField = this.m_field_list[11];
			this.left_script_times = protoField.int32_value;
			protoField = this.m_field_list[12];
			this.partner_career = protoField.int32_value;
			protoField = this.m_field_list[13];
			this.sweet_degree = protoField.int32_value;
			// Each of the five struct slots is handled separately: the current member is disposed,
			// the slot's object is adopted and the slot is nulled. A slot that held no matching
			// struct leaves its member null until the next reset creates one.
			protoField = this.m_field_list[14];
			if (this.ring_info != null)
			{
				this.ring_info.Dispose();
			}
			this.ring_info = (protoField.object_value as ProtoWeddingDetail);
			protoField.object_value = null;
			protoField = this.m_field_list[15];
			if (this.sys_info != null)
			{
				this.sys_info.Dispose();
			}
			this.sys_info = (protoField.object_value as ProtoWeddingDetail);
			protoField.object_value = null;
			protoField = this.m_field_list[16];
			if (this.tree_info != null)
			{
				this.tree_info.Dispose();
			}
			this.tree_info = (protoField.object_value as ProtoWeddingDetail);
			protoField.object_value = null;
			protoField = this.m_field_list[17];
			if (this.self_treasure != null)
			{
				this.self_treasure.Dispose();
			}
			this.self_treasure = (protoField.object_value as ProtoWedTreasures);
			protoField.object_value = null;
			protoField = this.m_field_list[18];
			if (this.side_treasure != null)
			{
				this.side_treasure.Dispose();
			}
			this.side_treasure = (protoField.object_value as ProtoWedTreasures);
			// After this step slots 14 to 18 are all null, so the next Serialize or reset
			// reinstalls the members.
			protoField.object_value = null;
		}
	}
}
