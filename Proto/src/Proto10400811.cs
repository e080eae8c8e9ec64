/*
 * Pooled message holding three ints and one string, mirrored into four ProtoField slots of the
 * base ProtoMessage. Serialize copies the members into the slots and then calls serialize_stream.
 * Deserialize calls reset, then unserialize_stream, then copies the slots back. Dispose returns
 * the object to the ProtoFactory pool under its class name.
 */
using System;

namespace Proto
{
	public class Proto10400811:ProtoMessage,IDisposable,IObjectInPool
	{//创建队伍
		public int scene_id;
		public int limit_force;
		public string sceret = "";
		public int auto_start;

		public Proto10400811()
		{
            // Set before init_fields, and reset then indexes slots 0 to 3, so this count has to
            // match the slots used below.
            m_field_size = 4;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.scene_id = 0;
        	
			field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.limit_force = 0;
        	
			field = m_field_list[2];
            field.field_type = ProtoField.FIELD_STRING;
            field.string_value = "";
            this.sceret = "";
        	
			field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.auto_start = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400811>("Proto10400811", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			
			this.m_field_list[1].int32_value = this.limit_force;
			
			this.m_field_list[2].string_value = this.sceret;
			
			this.m_field_list[3].int32_value = this.auto_start;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means a reused pooled instance starts from zeros and an empty string,
			// not from the values of an earlier message.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.scene_id = field.int32_value;

			field = m_field_list [1];
			this.limit_force = field.int32_value;

			field = m_field_list [2];
			this.sceret = field.string_value;

			field = m_field_list [3];
			this.auto_start = field.int32_value;
		}



	}
}
