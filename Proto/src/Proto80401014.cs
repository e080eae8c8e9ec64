/*
 * Pooled message with one string and three ints in four slots: role_name 0, scene_id 1,
 * total_money 2, total_player 3. Serialize stores them into the slots and calls serialize_stream.
 * Deserialize resets them to "" and 0, calls unserialize_stream and copies them back. Dispose
 * returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{//队长广播往对应场景内的其他玩家
	public class Proto80401014:ProtoMessage,IDisposable,IObjectInPool//队长广播往对应场景内的其他玩家
	{
		public string role_name = "";
		public int scene_id;
		public int total_money;
		public int total_player;

		public Proto80401014()
		{
            m_field_size = 4;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			// Slot 0 is typed FIELD_STRING and pairs with role_name, and the three int slots
			// follow. The same order must hold in Serialize and Deserialize.
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_STRING;
            field.string_value = "";
            this.role_name = "";
        	
			field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.scene_id = 0;
        	
			field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.total_money = 0;
        	
			field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.total_player = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80401014>("Proto80401014", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].string_value = this.role_name;
			
			this.m_field_list[1].int32_value = this.scene_id;
			
			this.m_field_list[2].int32_value = this.total_money;
			
			this.m_field_list[3].int32_value = this.total_player;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first gives role_name "" and the counts 0 before the read fills them.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.role_name = field.string_value;

			field = m_field_list [1];
			this.scene_id = field.int32_value;

			field = m_field_list [2];
			this.total_money = field.int32_value;

			field = m_field_list [3];
			this.total_player = field.int32_value;
		}



	}
}
