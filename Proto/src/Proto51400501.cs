/*
 * Maps a 27-slot record about one beast onto m_field_list. Slot 0 is int64 beast_id, slot 2 is the
 * string beast_name, slot 14 is a list of ProtoBeastSkill structs, slot 24 is a list of int32, and
 * every other slot is a single int32. Serialize copies each public field into the slot reset typed
 * for it and calls serialize_stream. Deserialize resets, calls unserialize_stream, copies the
 * scalars back and takes over the two decoded lists. Dispose passes the message to
 * ProtoFactory.recycle_instance.
 */
using System.Collections;
using System.Collections.Generic;

using Proto;

namespace Proto {

public class Proto51400501:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 幻兽ID,value： int64,参考字段  beast_id
	/// </summary>
	public 	long 	beast_id;	
	/// <summary>
	/// 幻兽模型,value： int32,参考字段  beast_sort
	/// </summary>
	public 	int 	beast_sort;	
	/// <summary>
	/// 幻兽名称,value： string,参考字段  broadcast_str
	/// </summary>
	public 	string 	beast_name = "";	
	/// <summary>
	/// 状态：0-封印，1-精魂，2-幻化,value： int32,参考字段  beast_state
	/// </summary>
	public 	int 	action_state;	
	/// <summary>
	/// 等级,value： int32,参考字段  level
	/// </summary>
	public 	int 	beast_level;	
	/// <summary>
	/// 成长,value： int32,参考字段  beast_growth
	/// </summary>
	public 	int 	beast_growth;	
	/// <summary>
	/// 资质,value： int32,参考字段  beast_ability
	/// </summary>
	public 	int 	beast_ability;	
	/// <summary>
	/// 物攻,value： int32,参考字段  attack
	/// </summary>
	public 	int 	attack;	
	/// <summary>
	/// 命中,value： int32,参考字段  hit
	/// </summary>
	public 	int 	hit;	
	/// <summary>
	/// 暴击,value： int32,参考字段  crite
	/// </summary>
	public 	int 	crite;	
	/// <summary>
	/// 战力,value： int32,参考字段  force
	/// </summary>
	public 	int 	force;	
	/// <summary>
	/// 天魂修为,value： int32,参考字段  sky_soul
	/// </summary>
	public 	int 	sky_soul;	
	/// <summary>
	/// 地魂修为,value： int32,参考字段  earth_soul
	/// </summary>
	public 	int 	earth_soul;	
	/// <summary>
	/// 生魂修为,value： int32,参考字段  life_soul
	/// </summary>
	public 	int 	life_soul;	
	/// <summary>
	/// 技能,value： ProtoBeastSkill,参考字段  ProtoSkill
	/// </summary>
	public  List<ProtoBeastSkill>	skill_set	= new List<ProtoBeastSkill>();	
	/// <summary>
	/// 天魂资质,value： int32,参考字段  sky_value
	/// </summary>
	public 	int 	sky_value;	
	/// <summary>
	/// 地魂资质,value： int32,参考字段  earth_value
	/// </summary>
	public 	int 	earth_value;	
	/// <summary>
	/// 生魂资质,value： int32,参考字段  earth_eva
	/// </summary>
	public 	int 	life_value;	
	/// <summary>
	/// 总攻击成长,value： int32,参考字段  growth_attack
	/// </summary>
	public 	int 	growth_attack;	
	/// <summary>
	/// 总命中成长,value： int32,参考字段  hit_attack
	/// </summary>
	public 	int 	growth_hit;	
	/// <summary>
	/// 总暴击成长,value： int32,参考字段  crit_attack
	/// </summary>
	public 	int 	growth_crit;	
	/// <summary>
	/// 组合值,value： int32,参考字段  conbine_lvl
	/// </summary>
	public 	int 	conbine_value;	
	/// <summary>
	/// 资质总值,value： int32,参考字段  eva_total
	/// </summary>
	public 	int 	total_value;	
	/// <summary>
	/// 技能禁锢状态1-禁锢，0-正常 ,value： int32,参考字段  block
	/// </summary>
	public 	int 	skill_block;	
	/// <summary>
	/// 可激活的技能ID,value： int32,参考字段  beast_skill_id
	/// </summary>
	public  List<int>	skill_conditon	= new List<int>();	
	/// <summary>
	/// 转换比率,value： int32,参考字段  transfer_rate
	/// </summary>
	public 	int 	ability_trans_rate;	
	/// <summary>
	/// 是否镇守,value： int32,参考字段  sex
	/// </summary>
	public 	int 	is_guard;	
	public  Proto51400501() {
		 // The highest slot touched anywhere is m_field_list[26], so the count must be 27. Adding
		 // a field means raising this number and extending reset, Serialize and Deserialize at the
		 // same index.
		 m_field_size = 27;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT64; 
		field.int64_value = 0;
		beast_id = 0;
		field = m_field_list[1];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		beast_sort = 0;
		field = m_field_list[2];
		// Both the slot and beast_name restart as empty strings, so Serialize sends "" for an
		// unnamed beast unless a caller assigns null.
		field.field_type= ProtoField.FIELD_STRING; 
		field.string_value = "";
		beast_name = "";
		field = m_field_list[3];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		action_state = 0;
		field = m_field_list[4];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		beast_level = 0;
		field = m_field_list[5];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		beast_growth = 0;
		field = m_field_list[6];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		beast_ability = 0;
		field = m_field_list[7];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		attack = 0;
		field = m_field_list[8];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		hit = 0;
		field = m_field_list[9];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		crite = 0;
		field = m_field_list[10];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		force = 0;
		field = m_field_list[11];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		sky_soul = 0;
		field = m_field_list[12];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		earth_soul = 0;
		field = m_field_list[13];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		life_soul = 0;
		field = m_field_list[14];
		field.field_type= ProtoField.FIELD_LIST_STRUCT; 
		field.field_type_name	= "ProtoBeastSkill";
		// Each ProtoBeastSkill from the previous decode is Disposed before Clear, so those items
		// are handed back rather than just dropped. The null check covers a caller having set
		// skill_set to null.
		if( skill_set != null && skill_set.Count >0) {
			for (int i = 0; i < skill_set.Count; i++) {
				skill_set[i].Dispose();
			}
			skill_set.Clear();
		}
		// The slot is linked to skill_set only when empty, which is how Deserialize leaves it.
		// Otherwise whatever list the slot already holds, possibly skill_set itself, is cleared.
		if(field.object_value == null){
			field.object_value  = skill_set;
		}else{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[15];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		sky_value = 0;
		field = m_field_list[16];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		earth_value = 0;
		field = m_field_list[17];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		life_value = 0;
		field = m_field_list[18];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		growth_attack = 0;
		field = m_field_list[19];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		growth_hit = 0;
		field = m_field_list[20];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		growth_crit = 0;
		field = m_field_list[21];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		conbine_value = 0;
		field = m_field_list[22];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		total_value = 0;
		field = m_field_list[23];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		skill_block = 0;
		field = m_field_list[24];
		// Int items need no Dispose, so a Clear is enough here. Unlike skill_set, skill_conditon
		// is cleared without a null check, so it must be non-null when reset runs.
		field.field_type= ProtoField.FIELD_LIST_INT32; 
		skill_conditon.Clear();
		if(field.object_value == null){
			field.object_value  = skill_conditon;
		}else{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[25];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		ability_trans_rate = 0;
		field = m_field_list[26];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		is_guard = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51400501>("Proto51400501",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		// Each field goes to the index reset typed for it. For example, beast_id goes into slot 0
		// as int64_value and beast_name into slot 2 as string_value. A value written to a slot of
		// another type would not match what reset declared.
		m_field_list[0].int64_value	= beast_id;	
		m_field_list[1].int32_value	= beast_sort;	
		m_field_list[2].string_value	= beast_name;	
		m_field_list[3].int32_value	= action_state;	
		m_field_list[4].int32_value	= beast_level;	
		m_field_list[5].int32_value	= beast_growth;	
		m_field_list[6].int32_value	= beast_ability;	
		m_field_list[7].int32_value	= attack;	
		m_field_list[8].int32_value	= hit;	
		m_field_list[9].int32_value	= crite;	
		m_field_list[10].int32_value	= force;	
		m_field_list[11].int32_value	= sky_soul;	
		m_field_list[12].int32_value	= earth_soul;	
		m_field_list[13].int32_value	= life_soul;	
		// The two list slots receive references to skill_set and skill_conditon, not copies, so
		// the slots keep pointing at those lists after Serialize returns.
		m_field_list[14].object_value = skill_set;	
		m_field_list[15].int32_value	= sky_value;	
		m_field_list[16].int32_value	= earth_value;	
		m_field_list[17].int32_value	= life_value;	
		m_field_list[18].int32_value	= growth_attack;	
		m_field_list[19].int32_value	= growth_hit;	
		m_field_list[20].int32_value	= growth_crit;	
		m_field_list[21].int32_value	= conbine_value;	
		m_field_list[22].int32_value	= total_value;	
		m_field_list[23].int32_value	= skill_block;	
		m_field_list[24].object_value = skill_conditon;	
		m_field_list[25].int32_value	= ability_trans_rate;	
		m_field_list[26].int32_value	= is_guard;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		// reset runs first so skill_set and skill_conditon are empty and every scalar is zero. Any
		// slot that unserialize_stream leaves untouched yields those values.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList lists = null;
		field = m_field_list[0];
		beast_id	= field.int64_value;
		field = m_field_list[1];
		beast_sort	= field.int32_value;
		field = m_field_list[2];
		beast_name	= field.string_value;
		field = m_field_list[3];
		action_state	= field.int32_value;
		field = m_field_list[4];
		beast_level	= field.int32_value;
		field = m_field_list[5];
		beast_growth	= field.int32_value;
		field = m_field_list[6];
		beast_ability	= field.int32_value;
		field = m_field_list[7];
		attack	= field.int32_value;
		field = m_field_list[8];
		hit	= field.int32_value;
		field = m_field_list[9];
		crite	= field.int32_value;
		field = m_field_list[10];
		force	= field.int32_value;
		field = m_field_list[11];
		sky_soul	= field.int32_value;
		field = m_field_list[12];
		earth_soul	= field.int32_value;
		field = m_field_list[13];
		life_soul	= field.int32_value;
		field = m_field_list[14];
		// Decoded items are moved from the slot's list into skill_set, the slot is nulled so the
		// next reset relinks it, and the temporary list is cleared. Three decoded skills leave
		// skill_set.Count at 3 and lists.Count at 0. An entry that is not a ProtoBeastSkill is
		// added as null by the as cast.
		lists = field.object_value as IList;
		field.object_value = null;
		if(lists != null ){
			for(int i = 0;i < lists.Count;i++){
				skill_set.Add( lists[i] as ProtoBeastSkill);
			}
			lists.Clear();
		}
		field = m_field_list[15];
		sky_value	= field.int32_value;
		field = m_field_list[16];
		earth_value	= field.int32_value;
		field = m_field_list[17];
		life_value	= field.int32_value;
		field = m_field_list[18];
		growth_attack	= field.int32_value;
		field = m_field_list[19];
		growth_hit	= field.int32_value;
		field = m_field_list[20];
		growth_crit	= field.int32_value;
		field = m_field_list[21];
		conbine_value	= field.int32_value;
		field = m_field_list[22];
		total_value	= field.int32_value;
		field = m_field_list[23];
		skill_block	= field.int32_value;
		field = m_field_list[24];
		// Unlike skill_set, skill_conditon is not filled but replaced by the slot's own list
		// object, and the slot is nulled so only skill_conditon holds it. If the slot holds no
		// List<int>, the as cast sets skill_conditon to null.
		skill_conditon = field.object_value as List<int>;
		field.object_value = null;
		field = m_field_list[25];
		ability_trans_rate	= field.int32_value;
		field = m_field_list[26];
		is_guard	= field.int32_value;
	}
}
}
