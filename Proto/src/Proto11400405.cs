/*
 * Moves two int32 values, type and mount_shape, through slots 0 and 1 of m_field_list. reset types
 * both slots as int32 and zeroes them. Serialize fills the slots from the fields, and Deserialize
 * copies them back after unserialize_stream. Dispose recycles through ProtoFactory.
 */
using Proto;

namespace Proto {
public class Proto11400405:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 类型1-出战魔纹,2-出战魂魄,value： int32,参考字段  level
	/// </summary>
	public 	int 	type;	
	/// <summary>
	/// 魔纹形象id,value： int32,参考字段  map_copy_id
	/// </summary>
	public 	int 	mount_shape;	
	public  Proto11400405() {
		 m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		type = 0;
		field = m_field_list[1];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		mount_shape = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11400405>("Proto11400405",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		// The index order here must match reset and Deserialize: type goes in slot 0 and
		// mount_shape in slot 1, or the two values swap on the wire.
		m_field_list[0].int32_value	= type;	
		m_field_list[1].int32_value	= mount_shape;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		type	= field.int32_value;
		field = m_field_list[1];
		mount_shape	= field.int32_value;
	}
}
}
