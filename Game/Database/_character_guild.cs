/*
 * Holds a character's guild data taken from db_character_guild. Set assigns all ten fields,
 * casting the byte fields and passing the bool, uint and ulong fields through without a cast.
 */
namespace Database
{
    public class _character_guild
    {
        public ulong idguild;
        public uint contribution;
        public uint total_contribution;
        public byte today_donate;
        public byte guild_lottery_count;
        public byte class_type;
        public bool tree_refresh;
        public uint donate_refresh;
        public bool tree_viewresult;
        public byte sealdevil_flag;

        public void Set(game.net.data.StoC.db_character_guild d)
        {
            idguild = d.idguild;
            contribution = d.contribution;
            total_contribution = d.total_contribution;
            // Byte casts keep only the low eight bits of a wider source, so 300 becomes 44 and -1
            // becomes 255.
            today_donate = (byte)d.today_donate;
            guild_lottery_count = (byte)d.guild_lottery_count;
            class_type = (byte)d.class_type;
            tree_refresh = d.tree_refresh;
            donate_refresh = d.donate_refresh;
            tree_viewresult = d.tree_viewresult;
            sealdevil_flag = (byte)d.sealdevil_flag;
        }
    }
}
