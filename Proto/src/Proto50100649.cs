/*
 * Carries a boss status record between its public fields and an indexed list of typed field slots:
 * two int32 values, a string, two more int32 values and two int64 values, in that order. Serialize
 * copies the fields into slots 0 to 6 and then writes the slots. Deserialize clears everything
 * with reset, reads the stream into the slots and copies them back out. Each field's slot is fixed
 * by position, so reset, Serialize and Deserialize must keep the same order. Dispose hands the
 * instance to the shared factory for reuse.
 */
using System;

namespace Proto
{
	/// <summary>
	/// protocol type: ProtoServerEntry to ProtoGateway
	/// – information: 返回用户boss状态
	/// </summary>
	public class Proto50100649: ProtoMessage, IDisposable, IObjectInPool 
	{
		public int boss_index; //boss索引
		public int boss_exp; //boss经验
		public string super_summon_role = ""; //召唤师名字
		public int normal_summon_type; //普通boss召唤 0协力召唤 1 秘银中召唤
		public int super_summon_type; //至尊boss召唤 0 协力召唤 1秘银召唤
		public long normal_summon_tick; //普通boss召唤次数
		public long super_summon_tick; //至尊boss召唤次数
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="Proto50100649"/> class.
		/// </summary>
		public Proto50100649()
		{
			// The slot count is set before init_fields and reset, because reset indexes slots 0 to
			// 6 straight after.
			m_field_size = 7;
			init_fields();
			reset();
		}

		/// <summary>
		/// reset this instance.
		/// </summary>
		public void reset()
		{
			ProtoField field_boss_index = m_field_list[0];
			field_boss_index.field_type = ProtoField.FIELD_INT32;
			field_boss_index.int32_value = 0;
			boss_index = 0;
			ProtoField field_boss_exp = m_field_list[1];
			field_boss_exp.field_type = ProtoField.FIELD_INT32;
			field_boss_exp.int32_value = 0;
			boss_exp = 0;
			// Slot 2 is the only string slot, and reset sets both it and the field to an empty
			// string rather than null.
			ProtoField field_super_summon_role = m_field_list[2];
			field_super_summon_role.field_type = ProtoField.FIELD_STRING;
			field_super_summon_role.string_value = "";
			super_summon_role = "";
			ProtoField field_normal_summon_type = m_field_list[3];
			field_normal_summon_type.field_type = ProtoField.FIELD_INT32;
			field_normal_summon_type.int32_value = 0;
			normal_summon_type = 0;
			ProtoField field_super_summon_type = m_field_list[4];
			field_super_summon_type.field_type = ProtoField.FIELD_INT32;
			field_super_summon_type.int32_value = 0;
			super_summon_type = 0;
			// The two tick values use 64-bit slots read and written through int64_value, unlike
			// the other numeric fields.
			ProtoField field_normal_summon_tick = m_field_list[5];
			field_normal_summon_tick.field_type = ProtoField.FIELD_INT64;
			field_normal_summon_tick.int64_value = 0;
			normal_summon_tick = 0;
			ProtoField field_super_summon_tick = m_field_list[6];
			field_super_summon_tick.field_type = ProtoField.FIELD_INT64;
			field_super_summon_tick.int64_value = 0;
			super_summon_tick = 0;
		}

		/// <summary>
		/// recycle this instance.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100649>("Proto50100649", this);
		}

		/// <summary>
		/// Serialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = boss_index;
			m_field_list[1].int32_value = boss_exp;
			m_field_list[2].string_value = super_summon_role;
			m_field_list[3].int32_value = normal_summon_type;
			m_field_list[4].int32_value = super_summon_type;
			m_field_list[5].int64_value = normal_summon_tick;
			m_field_list[6].int64_value = super_summon_tick;
			serialize_stream(stream);
		}

		/// <summary>
		/// Deserialize the specified stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means any slot that unserialize_stream does not overwrite reads back
			// as 0 or an empty string. Without it, such a slot would keep a value from an earlier
			// use of this pooled instance.
			reset();
			unserialize_stream(stream);
			ProtoField field_value = null;
			field_value = m_field_list[0];
			boss_index = field_value.int32_value;
			field_value = m_field_list[1];
			boss_exp = field_value.int32_value;
			field_value = m_field_list[2];
			super_summon_role = field_value.string_value;
			field_value = m_field_list[3];
			normal_summon_type = field_value.int32_value;
			field_value = m_field_list[4];
			super_summon_type = field_value.int32_value;
			field_value = m_field_list[5];
			normal_summon_tick = field_value.int64_value;
			field_value = m_field_list[6];
			super_summon_tick = field_value.int64_value;
		}
	}
}
