/*
 * Holds one battle log entry from db_character_military. Set copies the outcome flags, the battle
 * time, and the user, battle report and guild war ids.
 */
namespace Database
{
    public class _character_military
    {
        public ushort id;
        public bool victory;
        public bool attack;
        /// <summary>
        /// This is a signed byte, so a source of 255 reads back as -1.
        /// </summary>
        public sbyte idbattle_type;
        public bool rebattle;
        public bool isdiscard;
        public uint battle_time;
        public ulong battle_iduser;
        public ulong idbattle_report;
        public ulong idpvp_guild_war;

        public void Set(game.net.data.StoC.db_character_military d)
        {
            id = (ushort)d.id;
            victory = d.victory;
            attack = d.attack;
            idbattle_type = (sbyte)d.idbattle_type;
            rebattle = d.rebattle;
            isdiscard = d.isdiscard;
            battle_time = d.battle_time;
            battle_iduser = d.battle_iduser;
            idbattle_report = d.idbattle_report;
            idpvp_guild_war = d.idpvp_guild_war;
        }
    }
}
