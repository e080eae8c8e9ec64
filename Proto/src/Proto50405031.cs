/*
 * Carries a status, two player ids, two player names, a choice, a type and two nested ProtoCoord
 * positions through nine ProtoField slots. Slot order differs from declaration order: the ids and
 * integers take slots 0 to 4, the names take slots 5 and 6, and the coordinates take 7 and 8.
 * reset, Serialize and Deserialize all follow that slot order. The ProtoCoord objects come from
 * ProtoFactory; reset reuses them in place, and Deserialize disposes them and adopts whatever the
 * slots decoded.
 */
using System;

namespace Proto
{
	public class Proto50405031:ProtoMessage, IDisposable, IObjectInPool
	{
			public Int32 status;
			public Int64 first_player_id;
			public string first_player_name = "";
			public Int64 second_player_id;
			public string second_player_name = "";
			public Int32 choose;
			public Int32 type;
			public ProtoCoord first_player_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			public ProtoCoord second_player_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		
		public Proto50405031()
		{
			m_field_size = 9;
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
                field.field_type = ProtoField.FIELD_INT64;
                field.int64_value = 0;
			first_player_id = 0;
				// Slot 2 is second_player_id, not first_player_name as the member declarations
				// would suggest.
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
				field = m_field_list[5];
                // Names are reset to the empty string rather than null, both in the slot and in
                // the member.
                field.field_type = ProtoField.FIELD_STRING;
                field.string_value = "";
			first_player_name = "";
				field = m_field_list[6];
                field.field_type = ProtoField.FIELD_STRING;
                field.string_value = "";
			second_player_name = "";
				field = m_field_list[7];
                field.field_type = ProtoField.FIELD_STRUCT;
                field.field_type_name = "ProtoCoord";
                // The existing coordinate is reset and reused. A new one is created only if the
                // member is null, which Deserialize can leave behind when slot 7 holds no
                // ProtoCoord.
                if (first_player_coord != null)
                {
                    first_player_coord.reset();
                }
                else
                {
                    first_player_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
                }
                field.object_value = first_player_coord;
				field = m_field_list[8];
                field.field_type = ProtoField.FIELD_STRUCT;
                field.field_type_name = "ProtoCoord";
                if (second_player_coord != null)
                {
                    second_player_coord.reset();
                }
                else
                {
                    second_player_coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
                }
                field.object_value = second_player_coord;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50405031", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].int32_value = status;
			        m_field_list[1].int64_value = first_player_id;
			        m_field_list[2].int64_value = second_player_id;
			        m_field_list[3].int32_value = choose;
			        m_field_list[4].int32_value = type;
			        m_field_list[5].string_value = first_player_name;
			        m_field_list[6].string_value = second_player_name;
			        // The slot is repointed at the current coordinate object because Deserialize
			        // leaves struct slots null.
			        m_field_list[7].object_value = first_player_coord;
			        m_field_list[8].object_value = second_player_coord;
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
		_field = m_field_list[5];
		
		// string_value is copied as is. reset has put the empty string there, so a name the stream
		// does not supply reads as empty.
		first_player_name = _field.string_value;
		_field = m_field_list[6];
		
		second_player_name = _field.string_value;
				_field = m_field_list[7];
                if (first_player_coord != null)
                {
                    // The coordinate held before decoding goes back through Dispose, and the
                    // decoded ProtoCoord replaces it.
                    first_player_coord.Dispose();
                }
		first_player_coord = _field.object_value as ProtoCoord;
        // Nulling the slot leaves first_player_coord as the only holder of the decoded object.
        _field.object_value = null;
				_field = m_field_list[8];
                if (second_player_coord != null)
                {
                    // This is the same handoff as for slot 7, applied to the second coordinate.
                    second_player_coord.Dispose();
                }
		second_player_coord = _field.object_value as ProtoCoord;
        _field.object_value = null;
			
		}
	}
}
