/*
 * Pooled message holding a nested ProtoCoord in slot 0, a 64-bit player_id in slot 1 and
 * player_rank in slot 2; slot order differs from member declaration order. Serialize points slot 0
 * at top_player and copies the ints. Deserialize resets, reads, then swaps in the decoded
 * ProtoCoord.
 */
using System;

namespace Proto
{
	public class Proto80405016:ProtoMessage,IDisposable,IObjectInPool
	{
		public long player_id;
		public int player_rank;
		/// <summary>
		/// Created through ProtoFactory at construction, so reset normally finds an instance to
		/// reset rather than having to create one.
		/// </summary>
		public ProtoCoord top_player = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;

		public Proto80405016()
		{
            m_field_size = 3;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_STRUCT;
            field.field_type_name = "ProtoCoord";
			if(this.top_player != null)
			{
				this.top_player.reset();
			}
			else
			{
				this.top_player = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
			}
			field.object_value = this.top_player;
			field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT64;
            field.int64_value = 0;
            this.player_id = 0;
        	
			field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.player_rank = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80405016>("Proto80405016", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.top_player;
			
			this.m_field_list[1].int64_value = this.player_id;
			
			this.m_field_list[2].int32_value = this.player_rank;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			// The current coordinate object is disposed before the decoded one replaces it.
			// Nulling the slot afterwards leaves this message as the only holder of the new
			// object.
			if(this.top_player!= null)
			{
				this.top_player.Dispose();
			}
			this.top_player = field.object_value as ProtoCoord;
            field.object_value = null;

			field = m_field_list [1];
			this.player_id = field.int64_value;

			field = m_field_list [2];
			this.player_rank = field.int32_value;
		}



	}
}
