/*
 * Moves a status, two 64-bit player ids, a choice and a type through five ProtoField slots,
 * indexed in the order the members are declared. reset tags each slot with its integer width and
 * zeroes both slot and member. Serialize copies members into slots and calls serialize_stream, and
 * Deserialize resets, calls unserialize_stream and copies the slots back. Dispose hands the object
 * to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class Proto10405031:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 status;
			public Int64 first_player_id;
			public Int64 second_player_id;
			public Int32 choose;
			public Int32 type;
		
		public Proto10405031()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			status = 0;
				field = m_field_list[1];
                // Slots 1 and 2 are 64-bit while the rest are 32-bit, so Serialize and Deserialize
                // must use the matching int64_value or int32_value member of each slot.
                field.field_type = ProtoField.FIELD_INT64;
                field.int64_value = 0;
			first_player_id = 0;
				field = m_field_list[2];
                field.field_type = ProtoField.FIELD_INT64;
                field.int64_value = 0;
			second_player_id = 0;
				field = m_field_list[3];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			choose = 0;
				field = m_field_list[4];
                field.field_type = ProtoField.FIELD_INT32;
                field.int32_value = 0;
			type = 0;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10405031", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = status;
			        m_field_list[1].int64_value = first_player_id;
			        m_field_list[2].int64_value = second_player_id;
			        m_field_list[3].int32_value = choose;
			        m_field_list[4].int32_value = type;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
		
		status = _field.int32_value;
		_field = m_field_list[1];
		
		first_player_id = _field.int64_value;
		_field = m_field_list[2];
		
		second_player_id = _field.int64_value;
		_field = m_field_list[3];
		
		choose = _field.int32_value;
		_field = m_field_list[4];
		
		type = _field.int32_value;
			
		}
	}
}
