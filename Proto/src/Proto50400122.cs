/*
 * Moves a list of ProtoMAttackLabel entries through one list-of-struct slot. reset disposes every
 * entry, clears mattack_label and links the slot to it, and Serialize re-links the slot before
 * writing. Deserialize takes the list the stream left in the slot, appends its items to
 * mattack_label, empties that list and detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50400122 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 转镜子的玩家信息(第1个转镜子的人为施法者，当转精灵镜时只返回施法者status值才有意义)
		public List<ProtoMAttackLabel> mattack_label = new List<ProtoMAttackLabel>();

		public Proto50400122()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = ProtoField.FIELD_LIST_STRUCT;
			field.field_type_name = "ProtoMAttackLabel";
			if(mattack_label !=null && mattack_label.Count > 0)
			{
				for(int i = 0; i < mattack_label.Count;++i)
				{
					mattack_label[i].Dispose();
				}
				mattack_label.Clear();
			}
			// When the slot is null, as it is on first use or after Deserialize, it gets
			// mattack_label. Otherwise the list it still holds is emptied in place.
			if(field.object_value == null)
			{
				field.object_value = mattack_label;
			}
			else
			{
				(field.object_value as IList).Clear();
			}


		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400122", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = mattack_label;

			this.serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset();

			this.unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			list = field.object_value as IList;
			// Detaching leaves the slot null, so the next reset or Serialize must relink it.
			field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i < list.Count; ++i)
				{
					// Items keep the stream's order, and any item of another type becomes a null
					// entry via the as cast.
					mattack_label.Add(list[i] as ProtoMAttackLabel);
				}
				list.Clear();
			}

		}
	}
}
