/*
 * Maps each message class in the Proto namespace onto the indexed ProtoField slots of its
 * ProtoMessage base, and recycles instances through the ProtoFactory pool. A constructor sets
 * m_field_size, then calls init_fields() and reset(). reset() stamps every slot with its field
 * type and zeroes both the slot and the matching public field. Serialize copies the public fields
 * into their slots and then calls serialize_stream. Deserialize resets, calls unserialize_stream
 * and copies the slots back into the fields. Deserialize detaches decoded ProtoRoleShape and
 * ProtoCoord objects from their slots and keeps them in the public fields; reset() or Serialize
 * puts the references back.
 */
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// This message describes a role appearing in a scene. The field order 0..39 here is the wire
	/// layout, and m_field_size must equal the number of slots that reset() fills.
	/// </summary>
	public class Proto80400101 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// chat_scene sits in slot 0, and each following field takes the next slot, ending with
		/// wedding_type in slot 39. reset(), Serialize and Deserialize all repeat these indices, so
		/// adding or moving a field means renumbering all three and raising m_field_size.
		/// </summary>
		public int chat_scene; 
		/// <summary>
		/// role_id is a long, so it uses the FIELD_INT64 slot type and the int64_value accessor, as
		/// do league_id, experience, partner_id and wedding_id. The int fields use FIELD_INT32 and
		/// int32_value.
		/// </summary>
		public long role_id; 
		/// <summary>
		/// Strings start as "" rather than null, and reset() sets them back to "". A fresh or reset
		/// message therefore copies empty strings into slots 2, 6, 24, 29, 32 and 37 when
		/// serialized.
		/// </summary>
		public string name = ""; 
		public int level; 
		public int sex; 
		public long league_id; 
		public string league_name = ""; 
		public int scene_id; 
		public int pixel_x; 
		public int pixel_y; 
		public int toward; 
		public int blood; 
		public int max_blood; 
		public int magic; 
		public int max_magic; 
		public int pk_state; 
		public long experience; 
		public int speed; 
		public int vip_type; 
		public int force; 
		public int team_id; 
		public int camp_id; 
		public int permission; 
		public int space_id; 
		public string server_flag = ""; 
		public int name_color; 
		public int league_pos; 
		public int mw_id; 
		public int mw_rank_level; 
		public string server_prev = ""; 
		public int server_id; 
		public int angry; 
		public string full_name = ""; 
		public int jump_value; 
		/// <summary>
		/// The initializer runs before the constructor body, so shape_info already holds a factory
		/// instance when the constructor's reset() reaches slot 34, and reset() takes the
		/// shape_info.reset() branch. If create_instance returns anything other than a
		/// ProtoRoleShape, the as cast leaves shape_info null and reset() asks the factory again.
		/// </summary>
		public ProtoRoleShape shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
		public int main_act; 
		public long partner_id; 
		public string partner_name = ""; 
		public long wedding_id; 
		public int wedding_type; 
		/// <summary>
		/// init_fields() must run before reset(), since reset() indexes m_field_list.
		/// </summary>
		public Proto80400101()
		{
			// This count must match the highest field index used below plus one. With indices
			// 0..39, that gives 40.
			m_field_size = 40;
			// m_field_size is assigned before this call, so the count of 40 is already set when
			// init_fields() runs.
			init_fields();
			reset();
		}
		/// <summary>
		/// Each block picks a slot, stamps its field_type and writes the zero value to both the
		/// slot and the public field, so the two agree afterwards. It runs from the constructor and
		/// at the start of Deserialize, and because it is public a caller reusing a pooled instance
		/// can call it to clear old values.
		/// </summary>
		public void reset()
		{
			ProtoField pf = null;
			// Slot 0 is typed FIELD_INT32 here, and Serialize and Deserialize use int32_value on
			// the same slot. The type set in this method and the accessor used in the other two
			// methods must name the same width for every index.
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			chat_scene = 0;
			pf = m_field_list[1];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			role_id = 0;
			pf = m_field_list[2];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			name = "";
			pf = m_field_list[3];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			level = 0;
			pf = m_field_list[4];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			sex = 0;
			pf = m_field_list[5];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			league_id = 0;
			pf = m_field_list[6];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			league_name = "";
			pf = m_field_list[7];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			scene_id = 0;
			pf = m_field_list[8];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			pixel_x = 0;
			pf = m_field_list[9];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			pixel_y = 0;
			pf = m_field_list[10];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			toward = 0;
			pf = m_field_list[11];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			blood = 0;
			pf = m_field_list[12];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			max_blood = 0;
			pf = m_field_list[13];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			magic = 0;
			pf = m_field_list[14];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			max_magic = 0;
			pf = m_field_list[15];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			pk_state = 0;
			pf = m_field_list[16];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			experience = 0;
			pf = m_field_list[17];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			speed = 0;
			pf = m_field_list[18];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			vip_type = 0;
			pf = m_field_list[19];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			force = 0;
			pf = m_field_list[20];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			team_id = 0;
			pf = m_field_list[21];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			camp_id = 0;
			pf = m_field_list[22];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			permission = 0;
			pf = m_field_list[23];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			space_id = 0;
			pf = m_field_list[24];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			server_flag = "";
			pf = m_field_list[25];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			name_color = 0;
			pf = m_field_list[26];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			league_pos = 0;
			pf = m_field_list[27];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			mw_id = 0;
			pf = m_field_list[28];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			mw_rank_level = 0;
			pf = m_field_list[29];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			server_prev = "";
			pf = m_field_list[30];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			server_id = 0;
			pf = m_field_list[31];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			angry = 0;
			pf = m_field_list[32];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			full_name = "";
			pf = m_field_list[33];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			jump_value = 0;
			pf = m_field_list[34];
			// Slot 34 is the only struct slot in this message. Besides the type it carries
			// field_type_name, the same "ProtoRoleShape" string passed to create_instance below
			// and in the field initializer.
			pf.field_type = ProtoField.FIELD_STRUCT;
			pf.field_type_name = "ProtoRoleShape";
			// A pooled instance keeps its ProtoRoleShape and resets it in place. A fresh one is
			// created only when Deserialize left shape_info null, which happens when the decoded
			// field held no ProtoRoleShape. Either way the field slot is re-pointed at the current
			// shape_info.
			if(shape_info != null)
			{
				shape_info.reset();
			}
			else
			{
				shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
			}
			pf.object_value = shape_info;
			pf = m_field_list[35];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			main_act = 0;
			pf = m_field_list[36];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			partner_id = 0;
			pf = m_field_list[37];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			partner_name = "";
			pf = m_field_list[38];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			wedding_id = 0;
			pf = m_field_list[39];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			wedding_type = 0;
		}
		/// <summary>
		/// Dispose() returns this instance to the factory pool under its type name. The caller must
		/// not touch the object afterwards, because another user may receive it.
		/// </summary>
		public void Dispose()
		{
			// Dispose does not call reset() or release shape_info. The recycled object keeps its
			// field values and its ProtoRoleShape until a later reset() or Deserialize clears
			// them.
			ProtoFactory.Instance().recycle_instance<Proto80400101>("Proto80400101", this);
		}
		/// <summary>
		/// Every public field is copied into its slot before serialize_stream runs, so edits made
		/// after the last call are always sent. The slot indices must match those used in reset()
		/// and Deserialize.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Serialize writes values only. The field_type of each slot comes from reset(), so
			// Serialize depends on the constructor having run reset() once.
			m_field_list[0].int32_value = chat_scene;
			m_field_list[1].int64_value = role_id;
			m_field_list[2].string_value = name;
			m_field_list[3].int32_value = level;
			m_field_list[4].int32_value = sex;
			m_field_list[5].int64_value = league_id;
			m_field_list[6].string_value = league_name;
			m_field_list[7].int32_value = scene_id;
			m_field_list[8].int32_value = pixel_x;
			m_field_list[9].int32_value = pixel_y;
			m_field_list[10].int32_value = toward;
			m_field_list[11].int32_value = blood;
			m_field_list[12].int32_value = max_blood;
			m_field_list[13].int32_value = magic;
			m_field_list[14].int32_value = max_magic;
			m_field_list[15].int32_value = pk_state;
			m_field_list[16].int64_value = experience;
			m_field_list[17].int32_value = speed;
			m_field_list[18].int32_value = vip_type;
			m_field_list[19].int32_value = force;
			m_field_list[20].int32_value = team_id;
			m_field_list[21].int32_value = camp_id;
			m_field_list[22].int32_value = permission;
			m_field_list[23].int32_value = space_id;
			m_field_list[24].string_value = server_flag;
			m_field_list[25].int32_value = name_color;
			m_field_list[26].int32_value = league_pos;
			m_field_list[27].int32_value = mw_id;
			m_field_list[28].int32_value = mw_rank_level;
			m_field_list[29].string_value = server_prev;
			m_field_list[30].int32_value = server_id;
			m_field_list[31].int32_value = angry;
			m_field_list[32].string_value = full_name;
			m_field_list[33].int32_value = jump_value;
			// Slot 34 is given the current shape_info reference again because Deserialize leaves
			// that slot null. If shape_info is null at this point, the slot holds null too.
			m_field_list[34].object_value = shape_info;
			m_field_list[35].int32_value = main_act;
			m_field_list[36].int64_value = partner_id;
			m_field_list[37].string_value = partner_name;
			m_field_list[38].int64_value = wedding_id;
			m_field_list[39].int32_value = wedding_type;
			// serialize_stream is called last, after all 40 slots have been refreshed, so it sees
			// the public values as they stand at this moment.
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset() runs before decoding so that fields absent from the stream read back as 0 or
			// "" rather than values left over from earlier pooled use. It also re-points the shape
			// field at shape_info, so the old instance can be told apart from the decoded one.
			reset();
			// unserialize_stream runs against slots that reset() has just typed and zeroed. The
			// lines below only read slot values back into the public fields and do not touch the
			// stream again.
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			// The copy-back follows slot order. A slot the stream did not set keeps the 0 or ""
			// written by reset(). For example, a stream that set only slot 1 to 7 yields role_id 7
			// and level 0.
			chat_scene = pf.int32_value;
			pf = m_field_list[1];
			role_id = pf.int64_value;
			pf = m_field_list[2];
			name = pf.string_value;
			pf = m_field_list[3];
			level = pf.int32_value;
			pf = m_field_list[4];
			sex = pf.int32_value;
			pf = m_field_list[5];
			league_id = pf.int64_value;
			pf = m_field_list[6];
			league_name = pf.string_value;
			pf = m_field_list[7];
			scene_id = pf.int32_value;
			pf = m_field_list[8];
			pixel_x = pf.int32_value;
			pf = m_field_list[9];
			pixel_y = pf.int32_value;
			pf = m_field_list[10];
			toward = pf.int32_value;
			pf = m_field_list[11];
			blood = pf.int32_value;
			pf = m_field_list[12];
			max_blood = pf.int32_value;
			pf = m_field_list[13];
			magic = pf.int32_value;
			pf = m_field_list[14];
			max_magic = pf.int32_value;
			pf = m_field_list[15];
			pk_state = pf.int32_value;
			pf = m_field_list[16];
			experience = pf.int64_value;
			pf = m_field_list[17];
			speed = pf.int32_value;
			pf = m_field_list[18];
			vip_type = pf.int32_value;
			pf = m_field_list[19];
			force = pf.int32_value;
			pf = m_field_list[20];
			team_id = pf.int32_value;
			pf = m_field_list[21];
			camp_id = pf.int32_value;
			pf = m_field_list[22];
			permission = pf.int32_value;
			pf = m_field_list[23];
			space_id = pf.int32_value;
			pf = m_field_list[24];
			server_flag = pf.string_value;
			pf = m_field_list[25];
			name_color = pf.int32_value;
			pf = m_field_list[26];
			league_pos = pf.int32_value;
			pf = m_field_list[27];
			mw_id = pf.int32_value;
			pf = m_field_list[28];
			mw_rank_level = pf.int32_value;
			pf = m_field_list[29];
			server_prev = pf.string_value;
			pf = m_field_list[30];
			server_id = pf.int32_value;
			pf = m_field_list[31];
			angry = pf.int32_value;
			pf = m_field_list[32];
			full_name = pf.string_value;
			pf = m_field_list[33];
			jump_value = pf.int32_value;
			pf = m_field_list[34];
			// Because reset() at the top of this method replaces a null shape_info, shape_info can
			// be null here only if the factory cast in reset() also failed.
			if(shape_info != null) {
				shape_info.Dispose();
			}
			// The ProtoRoleShape decoded into the field is taken over as shape_info, and the field
			// slot is nulled so the field list no longer holds a second reference to it. The
			// previous shape_info is returned to the pool first, because the assignment would
			// otherwise drop it without recycling.
			shape_info = pf.object_value as ProtoRoleShape;
			pf.object_value = null;
			// Slots 35 to 39 are read after the shape hand-over, in the same order Serialize
			// writes them.
			pf = m_field_list[35];
			main_act = pf.int32_value;
			pf = m_field_list[36];
			partner_id = pf.int64_value;
			pf = m_field_list[37];
			partner_name = pf.string_value;
			pf = m_field_list[38];
			wedding_id = pf.int64_value;
			pf = m_field_list[39];
			wedding_type = pf.int32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// This message carries role_id with account and session strings in three fixed slots.
	/// </summary>
	public class Proto10400001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// role_id occupies slot 0 as FIELD_INT64, while account and session occupy slots 1 and 2
		/// as FIELD_STRING. The constructor's m_field_size of 3 covers indices 0 through 2.
		/// </summary>
		public long role_id; 
		public string account = ""; 
		public string session = ""; 
		/// <summary>
		/// The slot count is fixed first, then init_fields() and reset() run in that order. A new
		/// instance therefore starts with role_id 0 and both strings set to "".
		/// </summary>
		public Proto10400001()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		/// <summary>
		/// reset() is called again at the start of Deserialize, so values from a pooled instance's
		/// previous use are cleared before a decode starts.
		/// </summary>
		public void reset()
		{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			role_id = 0;
			pf = m_field_list[1];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			account = "";
			pf = m_field_list[2];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			session = "";
		}
		/// <summary>
		/// Dispose only hands this object back to the factory. Its fields keep their values until
		/// reset() runs again.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400001>("Proto10400001", this);
		}
		/// <summary>
		/// The three public fields are copied into their slots on each call, so the values written
		/// are those held at call time.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = account;
			m_field_list[2].string_value = session;
			serialize_stream(stream);
		}
		/// <summary>
		/// Deserialize overwrites all three fields. A string slot the stream left untouched reads
		/// back as "" from reset().
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			role_id = pf.int64_value;
			pf = m_field_list[1];
			account = pf.string_value;
			pf = m_field_list[2];
			session = pf.string_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// This is the second role-appearance layout. Its field indices differ from Proto80400101, and
	/// shape_info sits at slot 33 here, not 34.
	/// </summary>
	public class Proto80400102 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// In this layout role_id is slot 0 and name is slot 1, unlike the other appearance
		/// message, where chat_scene leads. Fields such as fight_state (14), mount_sort (15),
		/// is_copy (20), beast_id (21) and hotspring_status (34) exist only here.
		/// </summary>
		public long role_id; 
		public string name = ""; 
		public int level; 
		public int sex; 
		public int scene_id; 
		public int pixel_x; 
		public int pixel_y; 
		public int toward; 
		public int blood; 
		public int max_blood; 
		public int magic; 
		public int max_magic; 
		public int pk_state; 
		public int speed; 
		public int fight_state; 
		public int mount_sort; 
		public int vip_type; 
		public int force; 
		public int camp_id; 
		/// <summary>
		/// league_id and beast_id are long fields alongside role_id, partner_id and wedding_id.
		/// That makes slots 0, 19, 21, 35 and 37 the FIELD_INT64 slots of this message.
		/// </summary>
		public long league_id; 
		public int is_copy; 
		public long beast_id; 
		public string league_name = ""; 
		public int space_id; 
		public int name_color; 
		public int gather_state; 
		public int mount_lvl; 
		public int mw_id; 
		public int mw_rank_level; 
		public int server_id; 
		public string server_prev = ""; 
		public int league_pos; 
		public string full_name = ""; 
		/// <summary>
		/// This factory-made default means shape_info is already set before the constructor's
		/// reset(). reset() then resets it in place at slot 33 rather than creating a second
		/// instance.
		/// </summary>
		public ProtoRoleShape shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
		public int hotspring_status; 
		public long partner_id; 
		public string partner_name = ""; 
		public long wedding_id; 
		public int wedding_type; 
		public Proto80400102()
		{
			// The indices used below run 0..38, which gives 39 slots.
			m_field_size = 39;
			init_fields();
			reset();
		}
		/// <summary>
		/// reset() types and zeroes each of the 39 slots together with its field. The shape slot at
		/// 33 is the one block that holds an object reference instead of a value.
		/// </summary>
		public void reset()
		{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			role_id = 0;
			pf = m_field_list[1];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			name = "";
			pf = m_field_list[2];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			level = 0;
			pf = m_field_list[3];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			sex = 0;
			pf = m_field_list[4];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			scene_id = 0;
			pf = m_field_list[5];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			pixel_x = 0;
			pf = m_field_list[6];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			pixel_y = 0;
			pf = m_field_list[7];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			toward = 0;
			pf = m_field_list[8];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			blood = 0;
			pf = m_field_list[9];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			max_blood = 0;
			pf = m_field_list[10];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			magic = 0;
			pf = m_field_list[11];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			max_magic = 0;
			pf = m_field_list[12];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			pk_state = 0;
			pf = m_field_list[13];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			speed = 0;
			pf = m_field_list[14];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			fight_state = 0;
			pf = m_field_list[15];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			mount_sort = 0;
			pf = m_field_list[16];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			vip_type = 0;
			pf = m_field_list[17];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			force = 0;
			pf = m_field_list[18];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			camp_id = 0;
			pf = m_field_list[19];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			league_id = 0;
			pf = m_field_list[20];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			is_copy = 0;
			pf = m_field_list[21];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			beast_id = 0;
			pf = m_field_list[22];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			league_name = "";
			pf = m_field_list[23];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			space_id = 0;
			pf = m_field_list[24];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			name_color = 0;
			pf = m_field_list[25];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			gather_state = 0;
			pf = m_field_list[26];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			mount_lvl = 0;
			pf = m_field_list[27];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			mw_id = 0;
			pf = m_field_list[28];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			mw_rank_level = 0;
			pf = m_field_list[29];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			server_id = 0;
			pf = m_field_list[30];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			server_prev = "";
			pf = m_field_list[31];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			league_pos = 0;
			pf = m_field_list[32];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			full_name = "";
			pf = m_field_list[33];
			// Slot 33 carries FIELD_STRUCT plus field_type_name. Both must stay in step with the
			// struct handling at index 33 in Serialize and Deserialize.
			pf.field_type = ProtoField.FIELD_STRUCT;
			pf.field_type_name = "ProtoRoleShape";
			// This keeps the shape object across reuse in the same way as the appearance message
			// above. A null left by Deserialize is replaced here.
			if(shape_info != null)
			{
				shape_info.reset();
			}
			else
			{
				shape_info = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
			}
			pf.object_value = shape_info;
			pf = m_field_list[34];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			hotspring_status = 0;
			pf = m_field_list[35];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			partner_id = 0;
			pf = m_field_list[36];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			partner_name = "";
			pf = m_field_list[37];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			wedding_id = 0;
			pf = m_field_list[38];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			wedding_type = 0;
		}
		/// <summary>
		/// As with the other messages, Dispose recycles the instance without clearing fields or
		/// releasing shape_info.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400102>("Proto80400102", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot numbers here must mirror reset(). For instance, mount_lvl goes to slot 26
			// and server_id to slot 29, while the other appearance message puts server_id at 30.
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = level;
			m_field_list[3].int32_value = sex;
			m_field_list[4].int32_value = scene_id;
			m_field_list[5].int32_value = pixel_x;
			m_field_list[6].int32_value = pixel_y;
			m_field_list[7].int32_value = toward;
			m_field_list[8].int32_value = blood;
			m_field_list[9].int32_value = max_blood;
			m_field_list[10].int32_value = magic;
			m_field_list[11].int32_value = max_magic;
			m_field_list[12].int32_value = pk_state;
			m_field_list[13].int32_value = speed;
			m_field_list[14].int32_value = fight_state;
			m_field_list[15].int32_value = mount_sort;
			m_field_list[16].int32_value = vip_type;
			m_field_list[17].int32_value = force;
			m_field_list[18].int32_value = camp_id;
			m_field_list[19].int64_value = league_id;
			m_field_list[20].int32_value = is_copy;
			m_field_list[21].int64_value = beast_id;
			m_field_list[22].string_value = league_name;
			m_field_list[23].int32_value = space_id;
			m_field_list[24].int32_value = name_color;
			m_field_list[25].int32_value = gather_state;
			m_field_list[26].int32_value = mount_lvl;
			m_field_list[27].int32_value = mw_id;
			m_field_list[28].int32_value = mw_rank_level;
			m_field_list[29].int32_value = server_id;
			m_field_list[30].string_value = server_prev;
			m_field_list[31].int32_value = league_pos;
			m_field_list[32].string_value = full_name;
			// Slot 33 is refilled with shape_info because Deserialize detaches it. A null
			// shape_info goes out as a null slot.
			m_field_list[33].object_value = shape_info;
			m_field_list[34].int32_value = hotspring_status;
			m_field_list[35].int64_value = partner_id;
			m_field_list[36].string_value = partner_name;
			m_field_list[37].int64_value = wedding_id;
			m_field_list[38].int32_value = wedding_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset() runs first, so every slot is typed and zeroed and shape_info is placed in
			// slot 33 before unserialize_stream runs.
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			role_id = pf.int64_value;
			pf = m_field_list[1];
			name = pf.string_value;
			pf = m_field_list[2];
			level = pf.int32_value;
			pf = m_field_list[3];
			sex = pf.int32_value;
			pf = m_field_list[4];
			scene_id = pf.int32_value;
			pf = m_field_list[5];
			pixel_x = pf.int32_value;
			pf = m_field_list[6];
			pixel_y = pf.int32_value;
			pf = m_field_list[7];
			toward = pf.int32_value;
			pf = m_field_list[8];
			blood = pf.int32_value;
			pf = m_field_list[9];
			max_blood = pf.int32_value;
			pf = m_field_list[10];
			magic = pf.int32_value;
			pf = m_field_list[11];
			max_magic = pf.int32_value;
			pf = m_field_list[12];
			pk_state = pf.int32_value;
			pf = m_field_list[13];
			speed = pf.int32_value;
			pf = m_field_list[14];
			fight_state = pf.int32_value;
			pf = m_field_list[15];
			mount_sort = pf.int32_value;
			pf = m_field_list[16];
			vip_type = pf.int32_value;
			pf = m_field_list[17];
			force = pf.int32_value;
			pf = m_field_list[18];
			camp_id = pf.int32_value;
			pf = m_field_list[19];
			league_id = pf.int64_value;
			pf = m_field_list[20];
			is_copy = pf.int32_value;
			pf = m_field_list[21];
			beast_id = pf.int64_value;
			pf = m_field_list[22];
			league_name = pf.string_value;
			pf = m_field_list[23];
			space_id = pf.int32_value;
			pf = m_field_list[24];
			name_color = pf.int32_value;
			pf = m_field_list[25];
			gather_state = pf.int32_value;
			pf = m_field_list[26];
			mount_lvl = pf.int32_value;
			pf = m_field_list[27];
			mw_id = pf.int32_value;
			pf = m_field_list[28];
			mw_rank_level = pf.int32_value;
			pf = m_field_list[29];
			server_id = pf.int32_value;
			pf = m_field_list[30];
			server_prev = pf.string_value;
			pf = m_field_list[31];
			league_pos = pf.int32_value;
			pf = m_field_list[32];
			full_name = pf.string_value;
			pf = m_field_list[33];
			// reset() just above replaces a null shape_info, so shape_info can be null here only
			// when the factory cast in reset() failed.
			if(shape_info != null) {
				shape_info.Dispose();
			}
			// As in the appearance message above, this takes over the decoded ProtoRoleShape and
			// clears the field slot. The old instance is disposed back to the pool before it is
			// replaced.
			shape_info = pf.object_value as ProtoRoleShape;
			pf.object_value = null;
			// Slots 34 to 38 are read after the shape hand-over, in the same order Serialize
			// writes them.
			pf = m_field_list[34];
			hotspring_status = pf.int32_value;
			pf = m_field_list[35];
			partner_id = pf.int64_value;
			pf = m_field_list[36];
			partner_name = pf.string_value;
			pf = m_field_list[37];
			wedding_id = pf.int64_value;
			pf = m_field_list[38];
			wedding_type = pf.int32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// This message holds only the id of a mover, in a single INT64 slot.
	/// </summary>
	public class Proto80400104 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// mover_id is the sole field, kept in slot 0 as FIELD_INT64, and m_field_size is 1 to
		/// match.
		/// </summary>
		public long mover_id; 
		public Proto80400104()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			mover_id = 0;
		}
		/// <summary>
		/// Dispose returns the instance to the pool without clearing mover_id. reset() or
		/// Deserialize clears it on the next use.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400104>("Proto80400104", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = mover_id;
			serialize_stream(stream);
		}
		/// <summary>
		/// Deserialize zeroes mover_id through reset() first, so a stream that leaves slot 0 unset
		/// yields mover_id 0.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			mover_id = pf.int64_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// This message carries a step path with toward, arrive_tick and scene_id. step_list owns its
	/// pooled ProtoCoord items.
	/// </summary>
	public class Proto10400109 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// reset() and Deserialize clear and fill this same List object rather than replacing it.
		/// Items added here are disposed by the next reset().
		/// </summary>
		public List<ProtoCoord> step_list = new List<ProtoCoord>(); 
		/// <summary>
		/// toward, arrive_tick and scene_id are int fields in slots 1, 2 and 3, after the list in
		/// slot 0. arrive_tick is 32-bit in this message.
		/// </summary>
		public int toward; 
		public int arrive_tick; 
		public int scene_id; 
		public Proto10400109()
		{
			// This gives four slots: the list at 0 and the three ints at 1 through 3.
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_LIST_STRUCT;
			pf.field_type_name = "ProtoCoord";
			// Each pooled ProtoCoord is returned through Dispose() before the list is cleared.
			// Clearing alone would drop the items without recycling them.
			if(step_list != null && step_list.Count > 0) {
				// The loop disposes step_list's items by index while the list still holds them.
				// With 3 steps it calls Dispose three times, and Clear then drops the references
				// to the recycled items.
				for(int i=0;i<step_list.Count;i++)
				{
					step_list[i].Dispose();
				}
				step_list.Clear();
			}
			// The field slot is pointed at step_list only when it is empty. Otherwise the list
			// already there is emptied. Serialize always re-points the slot at step_list before
			// writing.
			if(pf.object_value == null) {
				pf.object_value = step_list;
			} else {
				(pf.object_value as System.Collections.IList).Clear();
			}
			pf = m_field_list[1];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			toward = 0;
			pf = m_field_list[2];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			arrive_tick = 0;
			pf = m_field_list[3];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			scene_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400109>("Proto10400109", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot 0 is set to step_list on each call. Deserialize nulls that slot, and a caller
			// may have filled step_list since the last reset().
			m_field_list[0].object_value = step_list;
			m_field_list[1].int32_value = toward;
			m_field_list[2].int32_value = arrive_tick;
			m_field_list[3].int32_value = scene_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Calling reset() first also disposes any steps left from earlier use, so the copy
			// below starts from an empty list.
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			// _step_list holds the decoded container only for the copy below.
			System.Collections.IList 	_step_list = null;
			pf = m_field_list[0];
			// The decoded coordinates are copied into step_list one by one, and the field slot is
			// nulled. The decoded list is then cleared so its entries belong only to step_list. A
			// missing list leaves step_list empty, because reset() has already cleared it.
			_step_list = pf.object_value as System.Collections.IList;
			pf.object_value = null;
			// If the decoded list holds 3 coordinates, step_list ends with those 3 and _step_list
			// ends with Count 0. The next reset() then disposes the 3 through step_list.
			if(_step_list != null)
			{
				for(int i=0; i<_step_list.Count; i++)
				{
					step_list.Add(_step_list[i] as ProtoCoord);
				}
				_step_list.Clear();
			}
			pf = m_field_list[1];
			toward = pf.int32_value;
			pf = m_field_list[2];
			arrive_tick = pf.int32_value;
			pf = m_field_list[3];
			scene_id = pf.int32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// This message carries mover_id and a step path. Unlike the path request, arrive_tick is
	/// 64-bit here.
	/// </summary>
	public class Proto80400105 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// mover_id is slot 0 as FIELD_INT64 and step_list is slot 1. toward is slot 2 as
		/// FIELD_INT32, and arrive_tick is slot 3 as FIELD_INT64, four slots in all.
		/// </summary>
		public long mover_id; 
		public List<ProtoCoord> step_list = new List<ProtoCoord>(); 
		public int toward; 
		public long arrive_tick; 
		public Proto80400105()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			mover_id = 0;
			pf = m_field_list[1];
			pf.field_type = ProtoField.FIELD_LIST_STRUCT;
			pf.field_type_name = "ProtoCoord";
			// This uses the same pooled-item release and field-slot rebinding as the path request.
			// It keeps mover paths from leaking ProtoCoord instances across reuse.
			if(step_list != null && step_list.Count > 0) {
				for(int i=0;i<step_list.Count;i++)
				{
					step_list[i].Dispose();
				}
				step_list.Clear();
			}
			if(pf.object_value == null) {
				pf.object_value = step_list;
			} else {
				(pf.object_value as System.Collections.IList).Clear();
			}
			pf = m_field_list[2];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			toward = 0;
			pf = m_field_list[3];
			pf.field_type = ProtoField.FIELD_INT64;
			pf.int64_value = 0;
			arrive_tick = 0;
		}
		/// <summary>
		/// Dispose leaves step_list's ProtoCoord items attached. They are disposed only when a
		/// later reset() runs.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400105>("Proto80400105", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = mover_id;
			// Slot 1 is refreshed with step_list on each call, since Deserialize leaves that slot
			// null.
			m_field_list[1].object_value = step_list;
			m_field_list[2].int32_value = toward;
			m_field_list[3].int64_value = arrive_tick;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			System.Collections.IList 	_step_list = null;
			pf = m_field_list[0];
			// mover_id is read before the list, following slot order, and does not depend on the
			// list hand-over.
			mover_id = pf.int64_value;
			pf = m_field_list[1];
			// This uses the same hand-over as the movement request: the items move into step_list,
			// the field slot is detached, and the decoded container is emptied. Each ProtoCoord is
			// therefore disposed only once, by a later reset().
			_step_list = pf.object_value as System.Collections.IList;
			pf.object_value = null;
			if(_step_list != null)
			{
				for(int i=0; i<_step_list.Count; i++)
				{
					step_list.Add(_step_list[i] as ProtoCoord);
				}
				_step_list.Clear();
			}
			pf = m_field_list[2];
			toward = pf.int32_value;
			pf = m_field_list[3];
			// arrive_tick is read through int64_value because reset() typed slot 3 as FIELD_INT64.
			arrive_tick = pf.int64_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// This message has a single INT32 test field.
	/// </summary>
	public class Proto50600102 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// test is the single field, held in slot 0 as FIELD_INT32.
		/// </summary>
		public int test; 
		public Proto50600102()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			test = 0;
		}
		/// <summary>
		/// Dispose recycles the instance and leaves test as it was until the next reset().
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50600102>("Proto50600102", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = test;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Deserialize zeroes test through reset() before decoding, then reads slot 0 back.
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			test = pf.int32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// This message carries one scene_id in slot 0.
	/// </summary>
	public class Proto10400110 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// scene_id is the only field, in slot 0 as FIELD_INT32, and m_field_size of 1 matches.
		/// </summary>
		public int scene_id; 
		public Proto10400110()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			scene_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400110>("Proto10400110", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// scene_id is copied into slot 0 on each call before serialize_stream runs.
			m_field_list[0].int32_value = scene_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// A stream that leaves slot 0 unset yields scene_id 0, from the reset() just before
			// decoding.
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			scene_id = pf.int32_value;
		}
	}
}
namespace Proto
{
	/// <summary>
	/// This message carries a command name and five integer parameters. Unused parameters are sent
	/// as 0 after reset().
	/// </summary>
	public class Proto11499999 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// cmd_name takes slot 0 as FIELD_STRING and paramN takes slot N, so param3 is slot 3 and
		/// param5 is slot 5, six slots in all.
		/// </summary>
		public string cmd_name = ""; 
		public int param1; 
		public int param2; 
		public int param3; 
		public int param4; 
		public int param5; 
		public Proto11499999()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		/// <summary>
		/// reset() sets cmd_name to "" and each of the five params to 0, in both the slots and the
		/// public fields.
		/// </summary>
		public void reset()
		{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = ProtoField.FIELD_STRING;
			pf.string_value = "";
			cmd_name = "";
			pf = m_field_list[1];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			param1 = 0;
			pf = m_field_list[2];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			param2 = 0;
			pf = m_field_list[3];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			param3 = 0;
			pf = m_field_list[4];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			param4 = 0;
			pf = m_field_list[5];
			pf.field_type = ProtoField.FIELD_INT32;
			pf.int32_value = 0;
			param5 = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11499999>("Proto11499999", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The copies run in slot order, 0 through 5, before serialize_stream reads them.
			m_field_list[0].string_value = cmd_name;
			m_field_list[1].int32_value = param1;
			m_field_list[2].int32_value = param2;
			m_field_list[3].int32_value = param3;
			m_field_list[4].int32_value = param4;
			m_field_list[5].int32_value = param5;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// After reset() and unserialize_stream, cmd_name and the five params are read back
			// from slots 0 through 5. A param slot the stream left alone reads back 0.
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			cmd_name = pf.string_value;
			pf = m_field_list[1];
			param1 = pf.int32_value;
			pf = m_field_list[2];
			param2 = pf.int32_value;
			pf = m_field_list[3];
			param3 = pf.int32_value;
			pf = m_field_list[4];
			param4 = pf.int32_value;
			pf = m_field_list[5];
			param5 = pf.int32_value;
		}
	}
}
