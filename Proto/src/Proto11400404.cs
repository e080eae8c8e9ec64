/*
 * Transfers one int32, type, via slot 0 of m_field_list. Serialize copies type into the slot first
 * and then calls serialize_stream. Deserialize zeroes the field through reset before
 * unserialize_stream and copies the slot back after it. Dispose gives the object to
 * ProtoFactory.recycle_instance.
 */
using Proto;

namespace Proto {
public class Proto11400404:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 类型1-出战,2-收回,value： int32,参考字段  level
	/// </summary>
	public 	int 	type;	
	public  Proto11400404() {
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
		ProtoFactory.Instance().recycle_instance<Proto11400404>("Proto11400404",this);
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
