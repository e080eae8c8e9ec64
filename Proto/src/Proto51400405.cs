/*
 * Transfers one int32 type via slot 0 of m_field_list. Serialize copies the field into the slot
 * before writing. Deserialize resets, calls unserialize_stream, and reads the slot back into type.
 * Dispose recycles the instance through ProtoFactory under its class name.
 */
using Proto;

namespace Proto {
public class Proto51400405:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 操作类型1-魔纹,2-魂魄,value： int32,参考字段  type
	/// </summary>
	public 	int 	type;	
	public  Proto51400405() {
		 m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		type = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51400405>("Proto51400405",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value	= type;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type	= field.int32_value;
	}
}
}
