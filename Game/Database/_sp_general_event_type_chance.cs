/*
 * Holds a row that pairs an event type id with a description and a chance value. It is copied
 * between instances and to and from the db_sp_general_event_type_chance message with no casts.
 */
using ProtoBuf;

namespace Database
{
	public class _sp_general_event_type_chance
	{
		public uint id_event_type;	// id_event_type
		public string desc;	// desc
		/// <summary>
		/// chance is stored as a raw uint, and no scale or total is applied here.
		/// </summary>
		public uint chance;	// chance

		public void Set(_sp_general_event_type_chance d)
		{
			id_event_type = d.id_event_type;
			desc = d.desc;
			chance = d.chance;
		}

		public void Set(game.net.data.StoC.db_sp_general_event_type_chance d)
		{
			id_event_type = d.id_event_type;
			desc = d.desc;
			chance = d.chance;
		}

		public void Get(ref game.net.data.StoC.db_sp_general_event_type_chance d)
		{
			d.id_event_type = id_event_type;
			d.desc = desc;
			d.chance = chance;
		}
	}
}
