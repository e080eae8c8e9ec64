using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoGateway to ProtoServerEntry
	/// – information: boss喂养
	/// </summary>
	public class Proto10100650: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int item_id; //boss喂养的物品
		public int feed_num; //boss喂养的数量
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto10100650"/> class.
		/// </summary>
		public Proto10100650()
		{
			// Two fields: item_id at index 0 and feed_num at index 1.
			m_field_size = 2;
			init_fields();
			// Zeroes both values and their wire fields, the same as for a recycled instance.
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_item_id = m_field_list[0];
			field_item_id.field_type = ProtoField.FIELD_INT32;
			field_item_id.int32_value = 0;
			item_id = 0;
			ProtoField field_feed_num = m_field_list[1];
			field_feed_num.field_type = ProtoField.FIELD_INT32;
			field_feed_num.int32_value = 0;
			feed_num = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100650>("Proto10100650", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Both values are copied only here, so set them before calling Serialize. A feed_num
			// of 0 is sent as it stands.
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = feed_num;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first so values missing from the stream read as 0, not as the previous feed
			// request.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			item_id = field_value.int32_value;
			field_value = m_field_list[1];
			feed_num = field_value.int32_value;
		}
	}
}
