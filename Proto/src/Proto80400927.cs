/*
 * Pooled message of five ints: target_scene_id, scene_id, type, posX and posY in slots 0 to 4. The
 * constructor sizes, builds and zeroes the field list. Serialize copies the members into the slots
 * and calls serialize_stream. Deserialize resets, calls unserialize_stream and copies the slots
 * back in the same order. Dispose recycles the object through ProtoFactory.
 */
using System;

namespace Proto
{
	public class Proto80400927:ProtoMessage,IDisposable,IObjectInPool
	{//战地主动遇敌推送
		public int target_scene_id;
		public int scene_id;
		public int type;
		public int posX;
		public int posY;

		public Proto80400927()
		{
            // Five slots, matching the highest index 4 used below.
            m_field_size = 5;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.target_scene_id = 0;
        	
			field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.scene_id = 0;
        	
			field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.type = 0;
        	
			field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.posX = 0;
        	
			field = m_field_list[4];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.posY = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400927>("Proto80400927", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.target_scene_id;
			
			this.m_field_list[1].int32_value = this.scene_id;
			
			this.m_field_list[2].int32_value = this.type;
			
			// Example: posX 120 and posY 45 become int32_value 120 in slot 3 and 45 in slot 4
			// before the write.
			this.m_field_list[3].int32_value = this.posX;
			
			this.m_field_list[4].int32_value = this.posY;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroes all five first, so a pooled instance does not carry an earlier position or
			// scene into this read.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.target_scene_id = field.int32_value;

			field = m_field_list [1];
			this.scene_id = field.int32_value;

			field = m_field_list [2];
			this.type = field.int32_value;

			field = m_field_list [3];
			this.posX = field.int32_value;

			field = m_field_list [4];
			this.posY = field.int32_value;
		}



	}
}
