/*
 * Holds league_index as a 64-bit int in slot 0 of a poolable one-field message. Serialize copies
 * the field into the slot before writing. Deserialize zeroes it, lets the base reader fill the
 * slot, then copies slot 0 back.
 */
using System;
namespace Proto
{
	public class Proto10100653 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long league_index;

		public Proto10100653()
		{
			this.m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField _item;
			_item = m_field_list[0];
			_item.field_type = ProtoField.FIELD_INT64;
			_item.int64_value = 0;
			this.league_index = 0;
		}

		public void Dispose()
		{
			// Returns this instance to the ProtoFactory pool under its type name.
			ProtoFactory.Instance().recycle_instance<Proto10100653>("Proto10100653", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = this.league_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			this.league_index = field.int64_value;
		}

	}

}
