/*
 * Keeps one army slot of a guild troop, copied field by field from db_character_guild_troop_army
 * by Set.
 */
namespace Database
{
    public class _character_guild_troop_army
    {
        public byte location;
        public ushort idarmy;
        public ushort idarmy_name;
        public string army_name;

        public void Set(game.net.data.StoC.db_character_guild_troop_army d)
        {
            location = (byte)d.location;
            idarmy = (ushort)d.idarmy;
            idarmy_name = (ushort)d.idarmy_name;
            army_name = d.army_name;
        }
    }
}
