/*
 * Holds six 32-bit integers in slots 0 to 5 of the inherited field list, each public field paired
 * with the same slot index in reset, Serialize and Deserialize. Serialize pushes the field values
 * into the slots and calls serialize_stream. Deserialize zeros all six, calls unserialize_stream,
 * and pulls the slots back. Dispose returns the object to the factory pool without zeroing it.
 */
using System;
namespace Proto
{
	public class Proto51401401:ProtoMessage,IDisposable,IObjectInPool
	{
		public int award_index;
		public int check_in_point;
		public int has_award;
		public int has_total_award;
		public int check_total_index;
		public int charge_money;
		public Proto51401401()
		{
			// Set ahead of init_fields and reset; six matches the slot indices 0 to 5 used
			// throughout.
			this.m_field_size = 6;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.award_index = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.check_in_point = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.has_award = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.has_total_award = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.check_total_index = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = ProtoField.FIELD_INT32;
			protoField.int32_value = 0;
			this.charge_money = 0;
		}
		public void Dispose()
		{
			// Recycled under a key string matching the class name, the same kind of key each
			// message in this set passes to the factory.
			ProtoFactory.Instance().recycle_instance<Proto51401401>("Proto51401401", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.award_index;
			this.m_field_list[1].int32_value = this.check_in_point;
			this.m_field_list[2].int32_value = this.has_award;
			this.m_field_list[3].int32_value = this.has_total_award;
			this.m_field_list[4].int32_value = this.check_total_index;
			this.m_field_list[5].int32_value = this.charge_money;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first clears whatever a pooled instance held from its previous use before
			// the stream is read.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.award_index = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.check_in_point = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.has_award = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.has_total_award = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.check_total_index = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.charge_money = protoField.int32_value;
		}
	}
}
