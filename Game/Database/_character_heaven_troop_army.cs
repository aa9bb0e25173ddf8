/*
 * Mirrors one army position of a heaven troop from db_character_heaven_troop_army.
 */
namespace Database
{
    public class _character_heaven_troop_army
    {
        /// <summary>
        /// This is signed, so a wire value over 127 arrives negative, and 130 becomes -126.
        /// </summary>
        public sbyte location;
        public bool captain;
        public short idarmy;
        public ushort idarmy_name;
        public string army_name;

        public void Set(game.net.data.StoC.db_character_heaven_troop_army d)
        {
            location = (sbyte)d.location;
            captain = d.captain;
            idarmy = (short)d.idarmy;
            idarmy_name = (ushort)d.idarmy_name;
            army_name = d.army_name;
        }
    }
}
