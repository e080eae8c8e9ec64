/*
 * Carries a single int32 type through slot 0 of m_field_list. Serialize writes it into the slot
 * before serialize_stream. Deserialize zeroes it through reset, reads the stream, and copies the
 * slot back. Dispose passes the instance to ProtoFactory.recycle_instance for reuse.
 */
using Proto;

namespace Proto {
public class Proto51400403:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 操作类型:11000527-1封印,2-解封,3-丹药鉴阶,value： int32,参考字段  type
	/// </summary>
	public 	int 	type;	
	public  Proto51400403() {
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
		ProtoFactory.Instance().recycle_instance<Proto51400403>("Proto51400403",this);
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
