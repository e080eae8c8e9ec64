/*
 * Pooled message pairing a 32-bit respone_type in slot 0 with a list of 64-bit role_id values in
 * slot 1. The list is passed by reference: Serialize places role_id in the slot, and Deserialize
 * takes the list found in the slot as the new role_id.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
	public class Proto10100310:ProtoMessage,IDisposable,IObjectInPool
	{
		public int respone_type;
		public List<long> role_id = new List<long>();
		public Proto10100310 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}
		
		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			this.respone_type = 0;
			field = m_field_list [1];
			field.field_type = 102;
			this.role_id.Clear ();
			// After Deserialize the slot is null, so this branch relinks role_id; after Serialize
			// the slot already holds role_id, which is cleared again.
			if (field.object_value == null) {
				field.object_value = this.role_id;
			} else {
				(field.object_value as System.Collections.IList).Clear ();
			}
		}
		
		public void Dispose ()
		{
			ProtoFactory.Instance ().recycle_instance<Proto10100310> ("Proto10100310", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = this.respone_type;
			m_field_list [1].object_value = this.role_id;
			serialize_stream (stream);
		}
		
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			unserialize_stream (stream);
			ProtoField field = null;
			field = m_field_list [0];
			this.respone_type = field.int32_value;
			field = m_field_list [1];
			// role_id is replaced by the read list instead of filled, and the slot is emptied so
			// the next reset links that same list back in.
			this.role_id = (field.object_value as List<long>);
			field.object_value = null;
		}
	}
}
