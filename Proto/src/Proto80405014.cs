/*
 * Pooled message of five slots: a list of strings, a list of longs and three ints. reset clears
 * both lists and binds or empties the lists held in slots 0 and 1. Serialize points those slots at
 * player_list and player_score_list. Deserialize hands the decoded list objects themselves to the
 * members and nulls the slots. Dispose recycles the object through ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	//轰趴擂台战报
	public class Proto80405014:ProtoMessage,IDisposable,IObjectInPool
	{
		public List<string> player_list = new List<string>();
		public List<long> player_score_list = new List<long>();
		public int player_rank;
		public int player_right_num;
		public int player_score_num;

		public Proto80405014()
		{
            m_field_size = 5;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = 107;
            this.player_list.Clear();
            // If the slot is empty it takes player_list; otherwise the list already there is
            // cleared, so reset leaves no stale names in the slot.
            if (field.object_value == null) 
            {
                field.object_value = this.player_list;
			}
			else if(field.object_value != null)
			{
				IList list = field.object_value as IList;
                list.Clear();
			}
			field = m_field_list[1];
            field.field_type = 102;
            this.player_score_list.Clear();
            if (field.object_value == null) 
            {
                field.object_value = this.player_score_list;
			}
			else if(field.object_value != null)
			{
				IList list = field.object_value as IList;
                list.Clear();
			}
			field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.player_rank = 0;
        	
			field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.player_right_num = 0;
        	
			field = m_field_list[4];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.player_score_num = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80405014>("Proto80405014", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.player_list;
			
			this.m_field_list[1].object_value = this.player_score_list;
			
			this.m_field_list[2].int32_value = this.player_rank;
			
			this.m_field_list[3].int32_value = this.player_right_num;
			
			this.m_field_list[4].int32_value = this.player_score_num;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
            // The member is replaced by the slot's list and the slot is released. If the slot
            // holds no List<string>, the as cast yields null and so does player_list.
            this.player_list = field.object_value as List<string>;
            field.object_value = null;

			field = m_field_list [1];
            // Same for the scores, which are List<long>: a slot holding a list of another element
            // type gives null here.
            this.player_score_list = field.object_value as List<long>;
            field.object_value = null;

			field = m_field_list [2];
			this.player_rank = field.int32_value;

			field = m_field_list [3];
			this.player_right_num = field.int32_value;

			field = m_field_list [4];
			this.player_score_num = field.int32_value;
		}



	}
}
