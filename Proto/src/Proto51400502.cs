/*
 * Carries a single list of ProtoBaseBeastInfo structs through slot 0 of m_field_list. reset
 * disposes and clears beast_set, and Deserialize moves decoded items into it, so beast_set owns
 * its items until the next reset. Dispose recycles the message through ProtoFactory.
 */
using System.Collections;
using System.Collections.Generic;

using Proto;

namespace Proto {

public class Proto51400502:ProtoMessage,System.IDisposable , IObjectInPool {
	/// <summary>
	/// 幻兽列表,value： ProtoBaseBeastInfo,参考字段  ProtoBaseBeastInfo
	/// </summary>
	public  List<ProtoBaseBeastInfo>	beast_set	= new List<ProtoBaseBeastInfo>();	
	public  Proto51400502() {
		 m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset(){
		ProtoField field = null;
		field = m_field_list[0];
		field.field_type= ProtoField.FIELD_LIST_STRUCT; 
		field.field_type_name	= "ProtoBaseBeastInfo";
		// Every ProtoBaseBeastInfo from an earlier decode is Disposed before Clear. The slot is
		// relinked to beast_set only when null, as Deserialize leaves it; otherwise the list
		// already in the slot is cleared.
		if( beast_set != null && beast_set.Count >0) {
			for (int i = 0; i < beast_set.Count; i++) {
				beast_set[i].Dispose();
			}
			beast_set.Clear();
		}
		if(field.object_value == null){
			field.object_value  = beast_set;
		}else{
			(field.object_value as IList).Clear();
		}
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<Proto51400502>("Proto51400502",this);
	}
	public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].object_value = beast_set;	
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream){
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		IList lists = null;
		field = m_field_list[0];
		// Items move from the decoded list into beast_set, the slot is nulled, and the temporary
		// list is emptied. Four decoded entries give beast_set.Count 4. Non-matching entries
		// become null through the as cast.
		lists = field.object_value as IList;
		field.object_value = null;
		if(lists != null ){
			for(int i = 0;i < lists.Count;i++){
				beast_set.Add( lists[i] as ProtoBaseBeastInfo);
			}
			lists.Clear();
		}
	}
}
}
