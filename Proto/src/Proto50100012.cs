/*
 * Moves an int32 shop_type and a list of ProtoShopItem structs through slots 0 and 1 of
 * m_field_list. Deserialize moves the decoded items into shop_set, which then owns them until the
 * next reset disposes them. Dispose recycles the message itself through ProtoFactory.
 */
using System.Collections;
using System.Collections.Generic;

using Proto;

namespace Proto {

public class Proto50100012:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 商城类型,value： int32,参考字段  sex
	/// </summary>
	public 	int 	shop_type;	
	/// <summary>
	/// 型号,value： ProtoShopItem,参考字段  ProtoShopItem
	/// </summary>
	public  List<ProtoShopItem>	shop_set	= new List<ProtoShopItem>();	
	public  Proto50100012() {
		 m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_INT32; 
		field.int32_value = 0;
		shop_type = 0;
		field = m_field_list[1];
		field.field_type= ProtoField.FIELD_LIST_STRUCT; 
		field.field_type_name	= "ProtoShopItem";
		// Every previously held item is Disposed before the list is cleared, so items from an
		// earlier Deserialize are handed back rather than just dropped.
		if( shop_set != null && shop_set.Count >0) {
			for (int i = 0; i < shop_set.Count; i++) {
				shop_set[i].Dispose();
			}
			shop_set.Clear();
		}
		// The slot is pointed at shop_set only when it is null. Deserialize nulls it, so the next
		// reset relinks it; otherwise whatever list the slot holds is cleared.
		if(field.object_value == null){
			field.object_value  = shop_set;
		}else{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto50100012>("Proto50100012",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value	= shop_type;	
		m_field_list[1].object_value = shop_set;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList lists = null;
		field = m_field_list[0];
		shop_type	= field.int32_value;
		field = m_field_list[1];
		// Items are copied from the slot's list into shop_set, the slot is nulled, and the
		// temporary list is emptied. For example, three decoded items leave shop_set.Count at 3. A
		// non-ProtoShopItem entry would be added as null by the as cast.
		lists = field.object_value as IList;
		field.object_value = null;
		if(lists != null ){
			for(int i = 0;i < lists.Count;i++){
				shop_set.Add( lists[i] as ProtoShopItem);
			}
			lists.Clear();
		}
	}
}
}
