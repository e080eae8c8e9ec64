/*
 * Carries four int32 values, last_copper, last_gold, fee_per and copper_fee_per, through slots 0
 * to 3 of m_field_list. The constructor sets m_field_size to 4 before init_fields, and reset then
 * types and zeroes each slot. Serialize copies the fields in before serialize_stream. Deserialize
 * resets, reads, and copies them back. Dispose recycles through ProtoFactory.
 */
using Proto;

namespace Proto {
public class Proto50100507:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 元转换同比金币转换系数,value： int32,参考字段  last_copper
	/// </summary>
	public 	int 	last_copper;	
	/// <summary>
	/// 金币转换同比元转换系数,value： int32,参考字段  last_gold
	/// </summary>
	public 	int 	last_gold;	
	/// <summary>
	/// 玩家需要的元转换系数,value： int32,参考字段  fee_per
	/// </summary>
	public 	int 	fee_per;	
	/// <summary>
	/// 玩家需要的绑定铜转换系数,value： int32,参考字段  copper_fee_per
	/// </summary>
	public 	int 	copper_fee_per;	
	public  Proto50100507() {
		 m_field_size = 4;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		last_copper = 0;
		field = m_field_list[1];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		last_gold = 0;
		field = m_field_list[2];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		fee_per = 0;
		field = m_field_list[3];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		copper_fee_per = 0;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50100507>("Proto50100507",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		// Each field's slot index is fixed and must match reset and Deserialize. With
		// last_copper=5, last_gold=7, fee_per=2 and copper_fee_per=3, slots 0 to 3 hold 5, 7, 2
		// and 3 in that order. Swapping two lines would swap those values for the receiver.
		m_field_list[0].int32_value	= last_copper;	
		m_field_list[1].int32_value	= last_gold;	
		m_field_list[2].int32_value	= fee_per;	
		m_field_list[3].int32_value	= copper_fee_per;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		last_copper	= field.int32_value;
		field = m_field_list[1];
		last_gold	= field.int32_value;
		field = m_field_list[2];
		fee_per	= field.int32_value;
		field = m_field_list[3];
		copper_fee_per	= field.int32_value;
	}
}
}
