/*
 * Holds one army slot of a seal monster troop from db_character_sealmonster_army, including a
 * captain flag, a soldier count and the army name. Set replaces all seven fields.
 */
namespace Database
{
    public class _character_sealmonster_army
    {
        public byte idtroop;
        public byte location;
        public bool captain;
        public ushort idarmy;
        public ushort idarmy_name;
        /// <summary>
        /// This is an int, so the soldier count is signed here.
        /// </summary>
        public int soldier;
        public string army_name;

        public void Set(game.net.data.StoC.db_character_sealmonster_army d)
        {
            idtroop = (byte)d.idtroop;
            location = (byte)d.location;
            captain = d.captain;
            idarmy = (ushort)d.idarmy;
            idarmy_name = (ushort)d.idarmy_name;
            soldier = d.soldier;
            army_name = d.army_name;
        }
    }
}
