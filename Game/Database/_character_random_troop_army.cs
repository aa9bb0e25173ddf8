/*
 * Holds one army position of a random troop, tagged with its campaign id, copied from
 * db_character_random_troop_army by Set.
 */
namespace Database
{
    public class _character_random_troop_army
    {
        public ushort idcampaign;
        public sbyte location;
        /// <summary>
        /// This is a signed short, so 40000 from the source becomes -25536.
        /// </summary>
        public short idarmy;
        public ushort idarmy_name;
        public string army_name;

        public void Set(game.net.data.StoC.db_character_random_troop_army d)
        {
            idcampaign = (ushort)d.idcampaign;
            location = (sbyte)d.location;
            idarmy = (short)d.idarmy;
            idarmy_name = (ushort)d.idarmy_name;
            army_name = d.army_name;
        }
    }
}
