/*
 * Maps a 13-slot record onto m_field_list. Slots 0 to 5, 7 to 9 and 12 hold int32 values, slots 6
 * and 10 hold ProtoFightPro structs prop and temp, and slot 11 holds a list of ProtoSkill structs.
 * prop and temp are first created through ProtoFactory by their field initializers. Serialize
 * copies every field into its slot by index and calls serialize_stream. Deserialize resets, calls
 * unserialize_stream, then copies values back, adopting the decoded struct objects and moving
 * decoded skills into skill. Dispose hands the message to ProtoFactory.recycle_instance.
 */
using System.Collections;
using System.Collections.Generic;

using Proto;

namespace Proto {

public class Proto51400401:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 魔纹阶位,value： int32,参考字段  mount_grade
	/// </summary>
	public 	int 	mount_grade;	
	/// <summary>
	/// 是否隐藏,给客户端就没有了,value： int32,参考字段  hidden_flag
	/// </summary>
	public 	int 	hidden_flag;	
	/// <summary>
	/// 魔纹形象,value： int32,参考字段  mount_shape
	/// </summary>
	public 	int 	mount_shape;	
	/// <summary>
	/// 战力,value： int32,参考字段  force
	/// </summary>
	public 	int 	force;	
	/// <summary>
	/// 祝福值,value： int32,参考字段  bless
	/// </summary>
	public 	int 	bless;	
	/// <summary>
	/// 剩余时间,value： int32,参考字段  left_time
	/// </summary>
	public 	int 	left_time;	
	/// <summary>
	/// 加成,value： ProtoFightPro,参考字段  ProtoFightPro
	/// </summary>
	public 	ProtoFightPro	prop	= ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;	
	/// <summary>
	/// 1-魔纹,2-魂魄,value： int32,参考字段  type
	/// </summary>
	public 	int 	type;	
	/// <summary>
	/// 资质,value： int32,参考字段  sex
	/// </summary>
	public 	int 	ability;	
	/// <summary>
	/// 成长度,value： int32,参考字段  target_job
	/// </summary>
	public 	int 	growth;	
	/// <summary>
	/// 提升,value： ProtoFightPro,参考字段  ProtoFightPro
	/// </summary>
	public 	ProtoFightPro	temp	= ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;	
	/// <summary>
	/// 技能,value： ProtoSkill,参考字段  ProtoSkill
	/// </summary>
	public  List<ProtoSkill>	skill	= new List<ProtoSkill>();	
	/// <summary>
	/// 鉴阶幻化值,value： int32,参考字段  bless
	/// </summary>
	public 	int 	act_shape;	
	public  Proto51400401() {
		 // 13 matches the highest index used in reset, Serialize and Deserialize,
		 // m_field_list[12], plus one.
		 m_field_size = 13;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		mount_grade = 0;
		field = m_field_list[1];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		hidden_flag = 0;
		field = m_field_list[2];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		mount_shape = 0;
		field = m_field_list[3];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		force = 0;
		field = m_field_list[4];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		bless = 0;
		field = m_field_list[5];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		left_time = 0;
		field = m_field_list[6];
		field.field_type= ProtoField.FIELD_STRUCT; 
		field.field_type_name	= "ProtoFightPro";
		// An existing prop is reset in place; a new one is created through ProtoFactory only when
		// prop is null, for instance after a Deserialize whose slot held no ProtoFightPro. Either
		// way, the slot ends up referencing prop.
		if(prop != null) {
			prop.reset();
		}else{
			prop = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;	
		}
		field.object_value  = prop;
		field = m_field_list[7];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		type = 0;
		field = m_field_list[8];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		ability = 0;
		field = m_field_list[9];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		growth = 0;
		field = m_field_list[10];
		field.field_type= ProtoField.FIELD_STRUCT; 
		field.field_type_name	= "ProtoFightPro";
		// Slot 10 follows the same pattern for temp: it is reset when present and recreated
		// through ProtoFactory when null, then referenced by the slot.
		if(temp != null) {
			temp.reset();
		}else{
			temp = ProtoFactory.Instance().create_instance("ProtoFightPro") as ProtoFightPro;	
		}
		field.object_value  = temp;
		field = m_field_list[11];
		field.field_type= ProtoField.FIELD_LIST_STRUCT; 
		field.field_type_name	= "ProtoSkill";
		// Each ProtoSkill from a previous decode is Disposed before the list is cleared. The null
		// check covers a caller having set skill to null.
		if( skill != null && skill.Count >0) {
			for (int i = 0; i < skill.Count; i++) {
				skill[i].Dispose();
			}
			skill.Clear();
		}
		// The slot is linked to skill only when null, which is the state Deserialize leaves it in.
		// Otherwise the list already in the slot is cleared.
		if(field.object_value == null){
			field.object_value  = skill;
		}else{
			(field.object_value as IList).Clear();
		}
		field = m_field_list[12];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		act_shape = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51400401>("Proto51400401",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value	= mount_grade;	
		m_field_list[1].int32_value	= hidden_flag;	
		m_field_list[2].int32_value	= mount_shape;	
		m_field_list[3].int32_value	= force;	
		m_field_list[4].int32_value	= bless;	
		m_field_list[5].int32_value	= left_time;	
		// Slots 6, 10 and 11 receive references to prop, temp and skill, not copies, so the slots
		// keep pointing at those objects after Serialize returns.
		m_field_list[6].object_value = prop;	
		m_field_list[7].int32_value	= type;	
		m_field_list[8].int32_value	= ability;	
		m_field_list[9].int32_value	= growth;	
		m_field_list[10].object_value = temp;	
		m_field_list[11].object_value = skill;	
		m_field_list[12].int32_value	= act_shape;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		// reset runs first so skill starts empty and the scalars start at zero. Any field that
		// unserialize_stream does not overwrite keeps those values.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList lists = null;
		field = m_field_list[0];
		mount_grade	= field.int32_value;
		field = m_field_list[1];
		hidden_flag	= field.int32_value;
		field = m_field_list[2];
		mount_shape	= field.int32_value;
		field = m_field_list[3];
		force	= field.int32_value;
		field = m_field_list[4];
		bless	= field.int32_value;
		field = m_field_list[5];
		left_time	= field.int32_value;
		field = m_field_list[6];
		// The current prop has Dispose called on it, then prop takes whatever object the slot
		// holds after decoding. If that object is not a ProtoFightPro, the as cast leaves prop
		// null, and the next reset recreates it. Nulling the slot makes prop the only holder.
		if(null != prop) {
			prop.Dispose();
		}
		prop = field.object_value as ProtoFightPro;
		field.object_value = null;
		field = m_field_list[7];
		type	= field.int32_value;
		field = m_field_list[8];
		ability	= field.int32_value;
		field = m_field_list[9];
		growth	= field.int32_value;
		field = m_field_list[10];
		// temp is handled the same way as prop: the old instance is Disposed, the decoded slot
		// object is adopted via an as cast, and the slot is cleared.
		if(null != temp) {
			temp.Dispose();
		}
		temp = field.object_value as ProtoFightPro;
		field.object_value = null;
		field = m_field_list[11];
		// Decoded ProtoSkill items are moved from the slot's list into skill, the slot is nulled
		// so reset relinks it, and the temporary list is cleared. For example, two decoded skills
		// give skill.Count 2.
		lists = field.object_value as IList;
		field.object_value = null;
		if(lists != null ){
			for(int i = 0;i < lists.Count;i++){
				skill.Add( lists[i] as ProtoSkill);
			}
			lists.Clear();
		}
		field = m_field_list[12];
		act_shape	= field.int32_value;
	}
}
}
