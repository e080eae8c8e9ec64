/*
 * Declares the nested message classes on one generic base. Each class has zero slots, so it
 * encodes to no bytes. When decoding, every incoming field falls past the empty slot list and is
 * skipped. Dispose recycles an instance through the factory under its class name, and Deserialize
 * resets before decoding.
 */
using System;
namespace Proto
{
	// Messages that other messages hold as nested slots or list elements. No line of the client
	// reads or writes their fields, so they hold none: whatever arrives for them is skipped.

	/// <summary>
	/// Base of those messages: no slots, and Dispose hands the instance back to the pool of T, the
	/// class itself.
	/// </summary>
	public abstract class ProtoNestedMessage<T> : ProtoMessage, System.IDisposable, IObjectInPool
		where T : ProtoNestedMessage<T>, new()
	{
		protected ProtoNestedMessage()
		{
			// m_field_size has to be set before init_fields, which sizes the array from it. Zero
			// gives an empty array.
			this.m_field_size = 0;
			init_fields();
			// reset has no body, so this call changes nothing.
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			// The cast to T holds because the constraint makes T the class itself. typeof(T).Name,
			// such as "ProtoTeamer", is the name passed with the instance.
			ProtoFactory.Instance().recycle_instance<T>(typeof(T).Name, (T)this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// With no slots nothing is written, so inside a parent this message becomes a
			// zero-length value.
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			// Every field number gives an index at or past the empty list's length, so each field
			// is skipped and the loop runs to the end of the bytes.
			unserialize_stream(stream);
		}
	}

	/// <summary>
	/// Each class below only names a type: decoding one consumes its bytes and yields an empty
	/// instance.
	/// </summary>
	public class Illus_group : ProtoNestedMessage<Illus_group>
	{
	}

	public class Illustrations : ProtoNestedMessage<Illustrations>
	{
	}

	public class PActTypeItem : ProtoNestedMessage<PActTypeItem>
	{
	}

	public class ProtoAchieveDetail : ProtoNestedMessage<ProtoAchieveDetail>
	{
	}

	public class ProtoAreaRole : ProtoNestedMessage<ProtoAreaRole>
	{
	}

	public class ProtoBaseBeastInfo : ProtoNestedMessage<ProtoBaseBeastInfo>
	{
	}

	public class ProtoBeastSkill : ProtoNestedMessage<ProtoBeastSkill>
	{
	}

	public class ProtoEquipPolishStruct : ProtoNestedMessage<ProtoEquipPolishStruct>
	{
	}

	public class ProtoFashionInfo : ProtoNestedMessage<ProtoFashionInfo>
	{
	}

	public class ProtoFlaunt : ProtoNestedMessage<ProtoFlaunt>
	{
	}

	public class ProtoItemId : ProtoNestedMessage<ProtoItemId>
	{
	}

	public class ProtoLScoreInfo : ProtoNestedMessage<ProtoLScoreInfo>
	{
	}

	public class ProtoLWarInfo : ProtoNestedMessage<ProtoLWarInfo>
	{
	}

	public class ProtoLeagueItem : ProtoNestedMessage<ProtoLeagueItem>
	{
	}

	public class ProtoLeagueMember : ProtoNestedMessage<ProtoLeagueMember>
	{
	}

	public class ProtoLeagueRankInfo : ProtoNestedMessage<ProtoLeagueRankInfo>
	{
	}

	public class ProtoMAttackLabel : ProtoNestedMessage<ProtoMAttackLabel>
	{
	}

	public class ProtoMallList : ProtoNestedMessage<ProtoMallList>
	{
	}

	public class ProtoPairObj : ProtoNestedMessage<ProtoPairObj>
	{
	}

	public class ProtoPeakWarRank : ProtoNestedMessage<ProtoPeakWarRank>
	{
	}

	public class ProtoRoleShape : ProtoNestedMessage<ProtoRoleShape>
	{
	}

	public class ProtoServerRecord : ProtoNestedMessage<ProtoServerRecord>
	{
	}

	public class ProtoShopItem : ProtoNestedMessage<ProtoShopItem>
	{
	}

	public class ProtoSwordPoolTask : ProtoNestedMessage<ProtoSwordPoolTask>
	{
	}

	public class ProtoSyncLeague : ProtoNestedMessage<ProtoSyncLeague>
	{
	}

	public class ProtoTeamer : ProtoNestedMessage<ProtoTeamer>
	{
	}

	public class ProtoThreeObj : ProtoNestedMessage<ProtoThreeObj>
	{
	}

	public class ProtoTravelTeam : ProtoNestedMessage<ProtoTravelTeam>
	{
	}

	public class ProtoTreasure : ProtoNestedMessage<ProtoTreasure>
	{
	}

	public class ProtoTrialTask : ProtoNestedMessage<ProtoTrialTask>
	{
	}

	public class ProtoVipGift : ProtoNestedMessage<ProtoVipGift>
	{
	}

	public class ProtoWorldBossInfo : ProtoNestedMessage<ProtoWorldBossInfo>
	{
	}
}
