/*
 * Pooled message with one int, scene_id, in slot 0. The constructor sizes the field list to one,
 * builds it with init_fields and zeroes it with reset before any Serialize or Deserialize call.
 */
using System;

namespace Proto
{
	public class Proto10400815:ProtoMessage,IDisposable,IObjectInPool
	{//确认队伍
		public int scene_id;

		public Proto10400815()
		{
            m_field_size = 1;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.scene_id = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400815>("Proto10400815", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first keeps a recycled instance from reporting an old scene_id.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.scene_id = field.int32_value;
		}



	}
}
