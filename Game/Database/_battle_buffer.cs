/*
 * Describes one battle buffer: a name, a description, an icon, a sub id and three byte codes,
 * type, show_type and stage_type, alongside nested TYPE, SHOW_TYPE and STAGE_TYPE enums, plus a
 * list of _battle_buffer_effect entries. Set from another instance copies the fields and takes
 * over that instance's effect list. Set from the StoC db_battle_buffer and Get move only the
 * scalar fields, so m_effects is filled elsewhere.
 */
using System.Collections.Generic;

namespace Database
{
	public class _battle_buffer
	{
		/////////////////////////// enum define begin

		public enum TYPE
		{
			NATION_CARD = 1,
			/// <summary>
			/// Implicitly 2. Each enum here starts at 1, and its *_NUMBER member is one past the
			/// last named value, so TYPE_NUMBER = 3.
			/// </summary>
			TEAMFIGHT_BUFFER,
			TYPE_NUMBER,
		}

		public enum SHOW_TYPE
		{
			TOP = 1,
			CARD,
			SHOW_TYPE_NUMBER,
		}

		public enum STAGE_TYPE
		{
			PRE_FIGHT = 1,
			POST_FIGHT,
			STAGE_TYPE_NUMBER,
		}

		/////////////////////////// enum define end

		public uint id;
		public string name;
		public string desc;
		public byte type;
		public byte show_type;
		public byte stage_type;
		public uint icon;
		public uint sub_id;

		/////////////////////////// struct define begin

		public List<_battle_buffer_effect> m_effects = new List<_battle_buffer_effect>();

		/////////////////////////// struct define end

		#region 成员方法定义

		public void Set(_battle_buffer d)
		{
			id = d.id;
			name = d.name;
			desc = d.desc;
			type = d.type;
			show_type = d.show_type;
			stage_type = d.stage_type;
			icon = d.icon;
			sub_id = d.sub_id;
			// Assigns the reference, so both instances share one list afterward; an effect added
			// through either one shows up in both.
			m_effects = d.m_effects;
		}

		/// <summary>
		/// Leaves m_effects untouched, whatever it held before.
		/// </summary>
		public void Set(game.net.data.StoC.db_battle_buffer d)
		{
			id = (uint)d.id;
			name = (string)d.name;
			desc = (string)d.desc;
			type = (byte)d.type;
			show_type = (byte)d.show_type;
			stage_type = (byte)d.stage_type;
			icon = (uint)d.icon;
			sub_id = (uint)d.sub_id;
		}

		public void Get(ref game.net.data.StoC.db_battle_buffer d)
		{
			d.id = id;
			d.name = name;
			d.desc = desc;
			d.type = type;
			d.show_type = show_type;
			d.stage_type = stage_type;
			d.icon = icon;
			d.sub_id = sub_id;
		}

		#endregion
	}
}
