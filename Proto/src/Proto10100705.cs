/*
 * Carries two 64-bit identifiers and two 32-bit rank values between public members and four
 * indexed ProtoField slots inherited from ProtoMessage. Serialize copies the members into the
 * slots before serialize_stream writes them. Deserialize zeroes everything with reset, lets
 * unserialize_stream fill the slots, then copies them back. Dispose returns the object to the
 * ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10100705:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int64 role_id;
			public Int64 player_id;
			public Int32 rank_type;
			public Int32 rank_num;
		
		public Proto10100705()
		{
			// The count of 4 matches slot indices 0 to 3, which reset, Serialize and Deserialize
			// all address.
			m_field_size = 4;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_INT64;
                field.int64_value = 0;
			role_id = 0;
				field = m_field_list[1];
                field.field_type = ProtoField.FIELD_INT64;
                field.int64_value = 0;
			player_id = 0;
				field = m_field_list[2];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			rank_type = 0;
				field = m_field_list[3];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			rank_num = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100705", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int64_value = role_id;
			        m_field_list[1].int64_value = player_id;
			        m_field_list[2].int32_value = rank_type;
			        m_field_list[3].int32_value = rank_num;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			// Zeroing first means a slot that the stream leaves unfilled reads back as 0.
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		role_id = _field.int64_value;
		_field = m_field_list[1];
		
		player_id = _field.int64_value;
		_field = m_field_list[2];
		
		rank_type = _field.int32_value;
		_field = m_field_list[3];
		
		rank_num = _field.int32_value;
			
		}
	}
}
