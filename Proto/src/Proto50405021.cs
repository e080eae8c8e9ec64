/*
 * Pooled message of seven slots: wait_time, a string list, an int list and four more ints. These
 * plain lists are handled differently from struct lists. reset only clears them, with no
 * per-element Dispose, and Deserialize takes the slot's list object itself instead of copying its
 * entries. Serialize points slots 1 and 2 at player_list and player_score_list before
 * serialize_stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	//轰趴擂台战报
	public class Proto50405021:ProtoMessage,IDisposable,IObjectInPool
	{
		public int wait_time;
		public List<string> player_list = new List<string>();
		public List<int> player_score_list = new List<int>();
		public int rank_num;
		public int right_num;
		public int score_num;
		public int next_num;

		public Proto50405021()
		{
            m_field_size = 7;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.wait_time = 0;
        	
			field = m_field_list[1];
            // Slot 1 holds the string list; its type is given as a literal, where the int list
            // below uses FIELD_LIST_INT32.
            field.field_type = 107;
            this.player_list.Clear();
            // A null slot is bound to player_list; otherwise the list it holds is cleared, so both
            // the member and the slot start empty.
            if (field.object_value == null) 
            {
                field.object_value = this.player_list;
			}
			else if(field.object_value != null)
			{
				IList list = field.object_value as IList;
                list.Clear();
			}
			field = m_field_list[2];
            field.field_type = ProtoField.FIELD_LIST_INT32;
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
			field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.rank_num = 0;
        	
			field = m_field_list[4];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.right_num = 0;
        	
			field = m_field_list[5];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.score_num = 0;
        	
			field = m_field_list[6];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.next_num = 0;
        	
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50405021>("Proto50405021", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.wait_time;
			
			this.m_field_list[1].object_value = this.player_list;
			
			this.m_field_list[2].object_value = this.player_score_list;
			
			this.m_field_list[3].int32_value = this.rank_num;
			
			this.m_field_list[4].int32_value = this.right_num;
			
			this.m_field_list[5].int32_value = this.score_num;
			
			this.m_field_list[6].int32_value = this.next_num;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.wait_time = field.int32_value;

			field = m_field_list [1];
            // The member is replaced by the slot's own list and the slot is nulled, so this
            // message takes the list over. If the slot holds no List<string>, the as cast yields
            // null and player_list becomes null.
            this.player_list = field.object_value as List<string>;
            field.object_value = null;

			field = m_field_list [2];
            // Same hand-over for the int list: player_score_list becomes whatever List<int> the
            // read left in slot 2, or null if there is none.
            this.player_score_list = field.object_value as List<int>;
            field.object_value = null;

			field = m_field_list [3];
			this.rank_num = field.int32_value;

			field = m_field_list [4];
			this.right_num = field.int32_value;

			field = m_field_list [5];
			this.score_num = field.int32_value;

			field = m_field_list [6];
			this.next_num = field.int32_value;
		}



	}
}
