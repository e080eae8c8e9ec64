/*
 * Pooled message with three ints, script_wave_id, script_sort and is_get, in slots 0, 1 and 2.
 * Serialize writes them into the slots before serialize_stream. Deserialize zeroes all three
 * through reset, calls unserialize_stream and copies the slots back. Dispose sends the instance to
 * the ProtoFactory pool.
 */
using System;

namespace Proto
{
	//boss波奖励
	public class Proto50400939:ProtoMessage,IDisposable,IObjectInPool
	{
		public int script_wave_id;
		public int script_sort;
		public int is_get;

		public Proto50400939()
		{
            // Three slots, to match the indexes 0 to 2 used in reset, Serialize and Deserialize.
            m_field_size = 3;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.script_wave_id = 0;
        	
			field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.script_sort = 0;
        	
			field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.is_get = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400939>("Proto50400939", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.script_wave_id;
			
			this.m_field_list[1].int32_value = this.script_sort;
			
			this.m_field_list[2].int32_value = this.is_get;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means a value the read does not set comes back as 0, not as the value
			// from an earlier use of this pooled object.
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.script_wave_id = field.int32_value;

			field = m_field_list [1];
			this.script_sort = field.int32_value;

			field = m_field_list [2];
			this.is_get = field.int32_value;
		}



	}
}
