using System;

namespace Proto
{
	/// <summary>
	/// Carries a flag, two ProtoLMRole structs named first and second, and a left_time in slots 0
	/// to 3 of a pooled message. Each struct object is shared with its slot: reset reuses or
	/// creates it and links it in, and Serialize relinks both before writing. Deserialize disposes
	/// the current objects and adopts the ones the stream left in slots 1 and 2, then clears those
	/// slots.
	/// </summary>
	public class Proto80100504 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 0成功，1已结束
		public int flag;
		// 角色信息（出生点差）
		public ProtoLMRole first = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
		// 角色信息（出生点差）
		public ProtoLMRole second = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
		// 剩余时间
		public int left_time;

		public Proto80100504()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			flag = 0;

			field = m_field_list[1];
			field.field_type = ProtoField.FIELD_STRUCT;
			field.field_type_name = "ProtoLMRole";
			// A non-null first is reset in place; a null one is created by the factory. Either way
			// the slot ends up pointing at it.
			if(first != null)
			{
				first.reset();
			}
			else
			{
				first = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
			}
			field.object_value = first;

			field = m_field_list[2];
			field.field_type = ProtoField.FIELD_STRUCT;
			field.field_type_name = "ProtoLMRole";
			if(second != null)
			{
				second.reset();
			}
			else
			{
				second = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
			}
			field.object_value = second;

			field = m_field_list[3];
			field.field_type = ProtoField.FIELD_INT32;
			field.int32_value = 0;
			left_time = 0;


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100504", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = flag;
			// Both struct slots are relinked because Deserialize clears them after taking their
			// objects.
			m_field_list[1].object_value = first;
			m_field_list[2].object_value = second;
			m_field_list[3].int32_value = left_time;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			flag = field.int32_value;

			field = m_field_list[1];
			// The old first is disposed before being replaced. If slot 1 holds no ProtoLMRole,
			// first becomes null, and the next reset creates a new one.
			if(first != null)
			{
				first.Dispose();
			}
			first = field.object_value as ProtoLMRole;
			field.object_value = null;

			field = m_field_list[2];
			if(second != null)
			{
				second.Dispose();
			}
			// Same swap as for first, applied to slot 2.
			second = field.object_value as ProtoLMRole;
			field.object_value = null;

			field = m_field_list[3];
			left_time = field.int32_value;

		}
	}
}
