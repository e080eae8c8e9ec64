using System;
namespace Proto
{
	// Messages that other messages hold as nested slots or list elements. No line of the client
	// reads or writes their fields, so they hold none: whatever arrives for them is skipped.

	public class Illus_group : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public Illus_group()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Illus_group>("Illus_group", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class Illustrations : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public Illustrations()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Illustrations>("Illustrations", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class PActTypeItem : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public PActTypeItem()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<PActTypeItem>("PActTypeItem", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoAchieveDetail : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoAchieveDetail()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoAchieveDetail>("ProtoAchieveDetail", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoAreaRole : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoAreaRole()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoAreaRole>("ProtoAreaRole", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoBaseBeastInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoBaseBeastInfo()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoBaseBeastInfo>("ProtoBaseBeastInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoBeastSkill : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoBeastSkill()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoBeastSkill>("ProtoBeastSkill", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoEquipPolishStruct : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoEquipPolishStruct()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEquipPolishStruct>("ProtoEquipPolishStruct", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoFashionInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoFashionInfo()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoFashionInfo>("ProtoFashionInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoFlaunt : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoFlaunt()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoFlaunt>("ProtoFlaunt", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoItemId : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoItemId()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoItemId>("ProtoItemId", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoLScoreInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoLScoreInfo()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLScoreInfo>("ProtoLScoreInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoLWarInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoLWarInfo()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLWarInfo>("ProtoLWarInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoLeagueItem : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoLeagueItem()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLeagueItem>("ProtoLeagueItem", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoLeagueMember : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoLeagueMember()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLeagueMember>("ProtoLeagueMember", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoLeagueRankInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoLeagueRankInfo()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLeagueRankInfo>("ProtoLeagueRankInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoMAttackLabel : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoMAttackLabel()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoMAttackLabel>("ProtoMAttackLabel", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoMallList : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoMallList()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoMallList>("ProtoMallList", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoPairObj : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoPairObj()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoPairObj>("ProtoPairObj", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoPeakWarRank : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoPeakWarRank()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoPeakWarRank>("ProtoPeakWarRank", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoRoleShape : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoRoleShape()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoRoleShape>("ProtoRoleShape", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoServerRecord : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoServerRecord()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoServerRecord>("ProtoServerRecord", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoShopItem : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoShopItem()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoShopItem>("ProtoShopItem", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoSwordPoolTask : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoSwordPoolTask()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoSwordPoolTask>("ProtoSwordPoolTask", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoSyncLeague : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoSyncLeague()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoSyncLeague>("ProtoSyncLeague", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoTeamer : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoTeamer()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTeamer>("ProtoTeamer", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoThreeObj : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoThreeObj()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoThreeObj>("ProtoThreeObj", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoTravelTeam : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoTravelTeam()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTravelTeam>("ProtoTravelTeam", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoTreasure : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoTreasure()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTreasure>("ProtoTreasure", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoTrialTask : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoTrialTask()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTrialTask>("ProtoTrialTask", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoVipGift : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoVipGift()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoVipGift>("ProtoVipGift", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoWorldBossInfo : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public ProtoWorldBossInfo()
		{
			this.m_field_size = 0;
			init_fields();
			reset();
		}

		public void reset()
		{
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoWorldBossInfo>("ProtoWorldBossInfo", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			unserialize_stream(stream);
		}
	}
}
