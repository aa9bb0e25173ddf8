/*
 * Stores one guild troop entry from db_character_guild_troop, and Set overwrites all five fields
 * together.
 */
namespace Database
{
    public class _character_guild_troop
    {
        public uint idguild_campaign_entity;
        public string name;
        public ushort level;
        public bool killed;
        public bool is_rush;

        public void Set(game.net.data.StoC.db_character_guild_troop d)
        {
            idguild_campaign_entity = d.idguild_campaign_entity;
            // This holds whatever reference the message had, null included, because nothing here
            // checks it.
            name = d.name;
            level = (ushort)d.level;
            killed = d.killed;
            is_rush = d.is_rush;
        }
    }
}
