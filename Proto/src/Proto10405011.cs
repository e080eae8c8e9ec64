/*
 * Pooled message carrying one int, player_id, in field slot 0. Serialize copies it in and calls
 * serialize_stream. Deserialize resets it to 0, calls unserialize_stream and copies slot 0 back.
 * Dispose hands the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	//玩家详细信息(战报) {class="TranslucentBoxController";desc="用于显示通用玩家详细信息，传递参数player_id(玩家id)"}
	public class Proto10405011:ProtoMessage,IDisposable,IObjectInPool
	{
		public int player_id;

		public Proto10405011()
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
            this.player_id = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10405011>("Proto10405011", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.player_id;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so a recycled instance does not keep the previous player_id.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.player_id = field.int32_value;
		}



	}
}
