/*
 * Wraps one nested ProtoSkill in a FIELD_STRUCT slot. The skill object is taken from ProtoFactory
 * when the message is built and is reset in place by reset. On Deserialize, the old object is
 * disposed and replaced by whatever unserialize_stream placed in slot 0.
 */
using System;

namespace Proto
{
	public class Proto80400109:ProtoMessage, IDisposable, IObjectInPool
	{
			public ProtoSkill skill = ProtoFactory.Instance().create_instance("ProtoSkill") as ProtoSkill;
		
		public Proto80400109()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
				ProtoField field = m_field_list[0];
                field.field_type = ProtoField.FIELD_STRUCT;
                field.field_type_name = "ProtoSkill";
                // A null skill, which Deserialize leaves when slot 0 holds no ProtoSkill, is
                // replaced by a new instance from the factory.
                if (skill != null)
                {
                    skill.reset();
                }
                else
                {
                    skill = ProtoFactory.Instance().create_instance("ProtoSkill") as ProtoSkill;
                }
                field.object_value = skill;
		}
		public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400109", this);
        }
		
        public override void Serialize(ProtoWriterStream stream)
        {
			        m_field_list[0].object_value = skill;
			serialize_stream(stream);
        }
		
        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
            unserialize_stream(stream);
			
			    ProtoField _field = null;
		_field = m_field_list[0];
                if (skill != null)
                {
                    skill.Dispose();
                }
		skill = _field.object_value as ProtoSkill;
        // Clearing the slot leaves skill as the sole reference, and Serialize points the slot at
        // it again.
        _field.object_value = null;
			
		}
	}
}
