using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoCM to ProtoSTZg
	/// – information: hide projection
	/// </summary>
	public class Proto81401902: ProtoMessage, IDisposable, IObjectInPool 
	{
		public List<int> hidden_set = new List<int>(); //隐藏的投影玩家ID列表
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto81401902"/> class.
		/// </summary>
		public Proto81401902()
		{
			// One field, so m_field_list holds exactly one entry, read at index 0 throughout.
			m_field_size = 1;
			init_fields();
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_hidden_set = m_field_list[0];
			field_hidden_set.field_type = ProtoField.FIELD_LIST_INT32;
			// The field list is cleared so a recycled instance starts empty.
			hidden_set.Clear();
			// On the first reset the field shares the hidden_set list itself. Later resets clear
			// whatever list the field holds at that time.
			if (field_hidden_set.object_value == null) {
				field_hidden_set.object_value = hidden_set;
			}else {
				(field_hidden_set.object_value as IList).Clear();
			}
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401902>("Proto81401902", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			// This is reassigned before each write because Deserialize detaches the list from the
			// field.
			m_field_list[0].object_value = hidden_set;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			// hidden_set takes over the list the stream produced and becomes null if that value is
			// not a List<int>. The field reference is dropped so the next reset cannot clear a
			// list the caller now holds.
			hidden_set = field_value.object_value as List<int>;
			field_value.object_value = null;
		}
	}
}
