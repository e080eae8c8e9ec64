/*
 * Moves a 64-bit beast_id and an int32 beast_state through slots 0 and 1 of m_field_list. reset
 * types them as int64 and int32 and zeroes both. Serialize copies the fields in before
 * serialize_stream, and Deserialize copies them back afterward. Dispose recycles through
 * ProtoFactory.
 */
using Proto;

namespace Proto {
public class Proto51400506:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 幻兽ID,value： int64,参考字段  beast_id
	/// </summary>
	public 	long 	beast_id;	
	/// <summary>
	/// 状态0-封印,1-精魂,2-幻化,value： int32,参考字段  int32_1
	/// </summary>
	public 	int 	beast_state;	
	public  Proto51400506() {
		 m_field_size = 2;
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
		beast_state = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51400506>("Proto51400506",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		// beast_id must use int64_value in slot 0 and beast_state int32_value in slot 1, matching
		// the types reset assigns to those slots.
		m_field_list[0].int64_value	= beast_id;	
		m_field_list[1].int32_value	= beast_state;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		beast_id	= field.int64_value;
		field = m_field_list[1];
		beast_state	= field.int32_value;
	}
}
}
