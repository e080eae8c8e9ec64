/*
 * Moves a 64-bit beast_id and a string beast_name through slots 0 and 1 of m_field_list. reset
 * types the slots as int64 and string. Serialize copies both fields in before serialize_stream,
 * and Deserialize copies them out after unserialize_stream. Dispose recycles through ProtoFactory.
 */
using Proto;

namespace Proto {
public class Proto11400503:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 幻兽ID,value： int64,参考字段  beast_id
	/// </summary>
	public 	long 	beast_id;	
	/// <summary>
	/// 幻兽名称,value： string,参考字段  rename_str
	/// </summary>
	public 	string 	beast_name = "";	
	public  Proto11400503() {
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
		// The string slot and beast_name both restart as "" rather than null. A
		// reset-then-Serialize sequence therefore sends an empty name unless a caller assigns
		// null.
		field.field_type= ProtoField.FIELD_STRING; 
		field.string_value = "";
		beast_name = "";
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto11400503>("Proto11400503",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int64_value	= beast_id;	
		m_field_list[1].string_value	= beast_name;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		beast_id	= field.int64_value;
		field = m_field_list[1];
		beast_name	= field.string_value;
	}
}
}
