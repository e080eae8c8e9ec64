/*
 * Moves five int32 values, eva_flag, mount_grade, bless, force and type, through slots 0 to 4 of
 * m_field_list. The constructor fixes the slot count before init_fields, and reset types every
 * slot as int32 and zeroes it together with its field. Serialize copies the fields into the slots
 * and calls serialize_stream. Deserialize resets, reads, and copies them back. Dispose recycles
 * through ProtoFactory.
 */
using Proto;

namespace Proto {
public class Proto51400402:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 操作标志1-增加,2-减少,value： int32,参考字段  eva_flag
	/// </summary>
	public 	int 	eva_flag;	
	/// <summary>
	/// 魔纹阶位,value： int32,参考字段  mount_grade
	/// </summary>
	public 	int 	mount_grade;	
	/// <summary>
	/// 祝福值,value： int32,参考字段  bless
	/// </summary>
	public 	int 	bless;	
	/// <summary>
	/// 战力,value： int32,参考字段  force
	/// </summary>
	public 	int 	force;	
	/// <summary>
	/// 1-魔纹,2-魂魄,value： int32,参考字段  type
	/// </summary>
	public 	int 	type;	
	public  Proto51400402() {
		 // Five slots, indices 0 to 4, match the five fields used in reset, Serialize and
		 // Deserialize.
		 m_field_size = 5;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		eva_flag = 0;
		field = m_field_list[1];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		mount_grade = 0;
		field = m_field_list[2];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		bless = 0;
		field = m_field_list[3];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		force = 0;
		field = m_field_list[4];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		type = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51400402>("Proto51400402",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		// Slot order is the wire contract: eva_flag is slot 0, mount_grade slot 1, bless slot 2,
		// force slot 3 and type slot 4. reset and Deserialize use the same indices, so reordering
		// one method alone misaligns the values.
		m_field_list[0].int32_value	= eva_flag;	
		m_field_list[1].int32_value	= mount_grade;	
		m_field_list[2].int32_value	= bless;	
		m_field_list[3].int32_value	= force;	
		m_field_list[4].int32_value	= type;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		eva_flag	= field.int32_value;
		field = m_field_list[1];
		mount_grade	= field.int32_value;
		field = m_field_list[2];
		bless	= field.int32_value;
		field = m_field_list[3];
		force	= field.int32_value;
		field = m_field_list[4];
		type	= field.int32_value;
	}
}
}
