/*
 * Carries a 64-bit player_id, a ProtoCoord struct and a player_name string in slots 0 to 2 of a
 * pooled message. The coord object is shared with slot 1: reset reuses or creates it and links it
 * in, Serialize relinks it, and Deserialize swaps in the object the stream left there.
 */
using System;

namespace Proto
{
	public class Proto50405035 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 玩家ID
		public long player_id;
		// 当前坐标
		public ProtoCoord coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		// 玩家名
		public string player_name = "";

		public Proto50405035()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT64;
			field.int64_value = 0;
			player_id = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_STRUCT;
			field.field_type_name = "ProtoCoord";
			// A live coord is reset in place. A null one, left when the slot held no ProtoCoord,
			// is replaced with a new factory instance.
			if(coord != null)
			{
				coord.reset();
			}
			else
			{
				coord = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = coord;

			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_STRING;
			field.string_value = "";
			player_name = "";


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50405035", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = player_id;
			m_field_list[1].object_value = coord;
			m_field_list[2].string_value = player_name;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			player_id = field.int64_value;

			field = m_field_list[1];
			if(coord != null)
			{
				// The current coord is disposed and replaced by the slot's object, and the slot is
				// then cleared. If the slot held no ProtoCoord, coord ends null until the next
				// reset creates one.
				coord.Dispose();
			}
			coord = field.object_value as ProtoCoord;
			field.object_value = null;

			field = m_field_list[2];
			player_name = field.string_value;

		}
	}
}
