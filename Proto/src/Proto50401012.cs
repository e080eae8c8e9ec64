/*
 * Carries one list of ProtoWorldBossInfo entries in slot 0, tagged FIELD_LIST_STRUCT with the
 * element type name. reset disposes and clears the entries, and Serialize points the slot at
 * wb_info before serialize_stream. Deserialize moves entries out of the decoded list into wb_info,
 * and Dispose recycles the message.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50401012:ProtoMessage, IDisposable, IObjectInPool
	{
			public List<ProtoWorldBossInfo> wb_info = new List<ProtoWorldBossInfo>();
		
		public Proto50401012()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_LIST_STRUCT;
                field.field_type_name = "ProtoWorldBossInfo";	
			
                // Each entry goes back through Dispose before the list is cleared.
                if (wb_info != null && wb_info.Count > 0)
                {
                    for (int i = 0; i < wb_info.Count; i++)
                    {
                        wb_info[i].Dispose();
                    }
                    wb_info.Clear();
                }
				
                if (field.object_value == null)
                {
                    field.object_value = wb_info;
                }
                else
                {
                    (field.object_value as IList).Clear();
                }
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50401012", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].object_value = wb_info;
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
        // The slot is nulled so the decoded list is no longer shared. Its entries are appended to
        // wb_info, anything that is not a ProtoWorldBossInfo becomes null, and the decoded list is
        // emptied.
        _field.object_value = null;
		if (_list != null)
		{
			for (int i = 0; i < _list.Count; i++)
			{
				wb_info.Add(_list[i] as ProtoWorldBossInfo);
			}
			_list.Clear();
		}
			
		}
	}
}
