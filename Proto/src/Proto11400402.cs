/*
 * Moves two int32 values, auto_buy and type, between this object and a stream through slots 0 and
 * 1 of m_field_list. The constructor sizes the slots before reset types them. Serialize copies the
 * fields in before writing, and Deserialize resets, reads, then copies them back out. Dispose
 * hands the instance to ProtoFactory.recycle_instance.
 */
using Proto;

namespace Proto {
public class Proto11400402:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 自动购买1-是否,value： int32,参考字段  sex
	/// </summary>
	public 	int 	auto_buy;	
	/// <summary>
	/// 类型:1-魔纹,16-魂魄,value： int32,参考字段  type
	/// </summary>
	public 	int 	type;	
	public  Proto11400402() {
		 m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		auto_buy = 0;
		field = m_field_list[1];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		type = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11400402>("Proto11400402",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		// Slot indices fix the wire order: auto_buy must stay in slot 0 and type in slot 1,
		// matching the indices reset and Deserialize use.
		m_field_list[0].int32_value	= auto_buy;	
		m_field_list[1].int32_value	= type;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		auto_buy	= field.int32_value;
		field = m_field_list[1];
		type	= field.int32_value;
	}
}
}
