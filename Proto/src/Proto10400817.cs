/*
 * Pooled message pairing scene_id with slot 0 and operate with slot 1. Serialize copies both into
 * their slots and calls serialize_stream. Deserialize resets both to 0, calls unserialize_stream
 * and copies them back. Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{//退出
	public class Proto10400817:ProtoMessage,IDisposable,IObjectInPool //退出
	{
		public int scene_id;
		public int operate;

		public Proto10400817()
		{
            m_field_size = 2;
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
            this.operate = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400817>("Proto10400817", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			
			// operate has to stay in slot 1 here, in reset and in Deserialize, or its value lands
			// in the wrong member.
			this.m_field_list[1].int32_value = this.operate;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.scene_id = field.int32_value;

			field = m_field_list [1];
			this.operate = field.int32_value;
		}



	}
}
