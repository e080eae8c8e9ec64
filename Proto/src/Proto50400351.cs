/*
 * Carries two lists of nested messages, lwar_detail of ProtoLWarInfo and total_league_rank of
 * ProtoLeagueRankInfo, plus one nested ProtoLeagueRankInfo, each kept in a ProtoField slot. Nested
 * objects come from and go back to ProtoFactory. reset disposes list entries and resets or creates
 * the single struct. Deserialize moves decoded objects out of the slots into the members, leaving
 * the slots null until the next reset or Serialize repoints them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400351:ProtoMessage, IDisposable, IObjectInPool
	{
			public List<ProtoLWarInfo> lwar_detail = new List<ProtoLWarInfo>();
			public List<ProtoLeagueRankInfo> total_league_rank = new List<ProtoLeagueRankInfo>();
			public ProtoLeagueRankInfo total_my_league = ProtoFactory.Instance().create_instance("ProtoLeagueRankInfo") as ProtoLeagueRankInfo;
		
		public Proto50400351()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_LIST_STRUCT;
                field.field_type_name = "ProtoLWarInfo";	
			
                // Each entry is returned through Dispose before the list is emptied, so a reused
                // message does not keep entries from its last use.
                if (lwar_detail != null && lwar_detail.Count > 0)
                {
                    for (int i = 0; i < lwar_detail.Count; i++)
                    {
                        lwar_detail[i].Dispose();
                    }
                    lwar_detail.Clear();
                }
				
                // A null slot is pointed at lwar_detail, while a slot still holding a list only
                // has that list cleared.
                if (field.object_value == null)
                {
                    field.object_value = lwar_detail;
                }
                else
                {
                    (field.object_value as IList).Clear();
                }
				field = m_field_list[1];
                field.field_type = ProtoField.FIELD_LIST_STRUCT;
                field.field_type_name = "ProtoLeagueRankInfo";	
			
                if (total_league_rank != null && total_league_rank.Count > 0)
                {
                    for (int i = 0; i < total_league_rank.Count; i++)
                    {
                        total_league_rank[i].Dispose();
                    }
                    total_league_rank.Clear();
                }
				
                if (field.object_value == null)
                {
                    field.object_value = total_league_rank;
                }
                else
                {
                    (field.object_value as IList).Clear();
                }
				field = m_field_list[2];
                field.field_type = ProtoField.FIELD_STRUCT;
                field.field_type_name = "ProtoLeagueRankInfo";
                // The existing object is reset in place. A fresh one is created only when
                // total_my_league is null, for example after a Deserialize that found no
                // ProtoLeagueRankInfo in slot 2.
                if (total_my_league != null)
                {
                    total_my_league.reset();
                }
                else
                {
                    total_my_league = ProtoFactory.Instance().create_instance("ProtoLeagueRankInfo") as ProtoLeagueRankInfo;
                }
                field.object_value = total_my_league;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50400351", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].object_value = lwar_detail;
			        m_field_list[1].object_value = total_league_rank;
			        m_field_list[2].object_value = total_my_league;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		IList _list = null;
		
		_field = m_field_list[0];
		_list = _field.object_value as IList;
        // Clearing the slot reference before copying leaves the decoded list held only by the
        // local _list, which is emptied after its entries move into lwar_detail.
        _field.object_value = null;
		if (_list != null)
		{
			for (int i = 0; i < _list.Count; i++)
			{
				lwar_detail.Add(_list[i] as ProtoLWarInfo);
			}
			_list.Clear();
		}
				_list = null;
		
		_field = m_field_list[1];
		_list = _field.object_value as IList;
        _field.object_value = null;
		if (_list != null)
		{
			for (int i = 0; i < _list.Count; i++)
			{
				total_league_rank.Add(_list[i] as ProtoLeagueRankInfo);
			}
			_list.Clear();
		}
				_field = m_field_list[2];
                if (total_my_league != null)
                {
                    // The object held before decoding is returned through Dispose and then
                    // replaced by the decoded one. If slot 2 holds no ProtoLeagueRankInfo, the
                    // member ends up null.
                    total_my_league.Dispose();
                }
		total_my_league = _field.object_value as ProtoLeagueRankInfo;
        _field.object_value = null;
			
		}
	}
}
