/*
 * Copies the two unsigned values of db_character_groupon_award into public fields through Set.
 */
namespace Database
{
    public class _character_groupon_award
    {
        public uint idgroupon;
        public uint got;

        public void Set(game.net.data.StoC.db_character_groupon_award d)
        {
            idgroupon = d.idgroupon;
            got = d.got;
        }
    }
}
