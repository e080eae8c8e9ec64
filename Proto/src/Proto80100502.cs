/*
 * Pooled message of five ints plus a list of ProtoSMBattleRankRec structs in slot 5. Serialize
 * copies each int into its slot, points slot 5 at top_three, then calls serialize_stream.
 * Deserialize resets everything, runs unserialize_stream, reads the five ints back and moves the
 * decoded records into top_three. Dispose sends the object to the ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80100502:ProtoMessage,IDisposable,IObjectInPool
	{
		public int camp_rank;
		public int self_rank;
		public int self_kill;
		public int self_reward;
		public int camp_reward;
		public List<ProtoSMBattleRankRec> top_three = new List<ProtoSMBattleRankRec>();

		public Proto80100502()
		{
            // Six slots: indexes 0 to 4 for the ints and 5 for the record list.
            m_field_size = 6;
            init_fields();
			reset();
		}

		
		public void reset()
		{
			ProtoField field = m_field_list[0];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.camp_rank = 0;
        	
			field = m_field_list[1];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.self_rank = 0;
        	
			field = m_field_list[2];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.self_kill = 0;
        	
			field = m_field_list[3];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.self_reward = 0;
        	
			field = m_field_list[4];
            field.field_type = ProtoField.FIELD_INT32;
            field.int32_value = 0;
            this.camp_reward = 0;
        	
				field = m_field_list[5];
            field.field_type = ProtoField.FIELD_LIST_STRUCT;
            field.field_type_name = "ProtoSMBattleRankRec";
            // Each held record is disposed before Clear, so pooled records are released and not
            // just dropped from the list.
            if (this.top_three != null && 0 < this.top_three.Count) {
                for (int i = 0; i < this.top_three.Count; ++i) {
                    this.top_three[i].Dispose();
				}
                this.top_three.Clear();
			}
            // Binds a null slot to top_three. A slot already holding a list has it emptied
            // instead, so no earlier records are left in it.
            if (field.object_value == null) 
            {
				field.object_value = this.top_three;
			}
			else if(field.object_value != null)
			{
				IList list = field.object_value as IList;
                list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100502>("Proto80100502", this);
		}

		//序列化
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.camp_rank;
			
			this.m_field_list[1].int32_value = this.self_rank;
			
			this.m_field_list[2].int32_value = this.self_kill;
			
			this.m_field_list[3].int32_value = this.self_reward;
			
			this.m_field_list[4].int32_value = this.camp_reward;
			
			this.m_field_list[5].object_value = this.top_three;
			
			serialize_stream (stream);
		}

		//反序列化
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset ();

			unserialize_stream (stream);

			ProtoField field = null;
			field = m_field_list [0];
			this.camp_rank = field.int32_value;

			field = m_field_list [1];
			this.self_rank = field.int32_value;

			field = m_field_list [2];
			this.self_kill = field.int32_value;

			field = m_field_list [3];
			this.self_reward = field.int32_value;

			field = m_field_list [4];
			this.camp_reward = field.int32_value;

			field = m_field_list [5];
            // Takes the decoded list out of slot 5 and nulls the slot, then appends each entry to
            // top_three with an as cast, so an entry of another type goes in as null. The source
            // list is cleared afterwards. The number of records is whatever the read produced;
            // nothing here limits it.
            IList list = field.object_value as IList;
            field.object_value = null;
            if (list != null) {
				for (int i = 0; i < list.Count; ++i) {
                    this.top_three.Add(list[i] as ProtoSMBattleRankRec);
				}
                list.Clear();
			}
		}



	}
}
