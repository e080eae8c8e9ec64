/*
 * Carries one int64 beast_id through slot 0 of m_field_list. Serialize writes it into the slot and
 * calls serialize_stream. Deserialize resets to zero, reads the stream, and copies the slot back
 * into beast_id. Dispose passes the instance to ProtoFactory.recycle_instance.
 */
using Proto;

namespace Proto {
public class Proto11400505:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 幻兽ID,value： int64,参考字段  beast_id
	/// </summary>
	public 	long 	beast_id;	
	public  Proto11400505() {
		 m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT64; 
		field.int64_value = 0;
		beast_id = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11400505>("Proto11400505",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int64_value	= beast_id;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		beast_id	= field.int64_value;
	}
}
}
