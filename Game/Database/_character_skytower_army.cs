/*
 * Holds one army slot of a sky tower troop, with its soldier count, ids, location, captain flag
 * and name, all replaced by Set.
 */
namespace Database
{
    public class _character_skytower_army
    {
        /// <summary>
        /// Unlike in the seal monster army record, soldier is a uint here.
        /// </summary>
        public uint soldier;
        public ushort idarmy;
        public ushort idarmy_name;
        public byte idtroop;
        public byte location;
        public bool captain;
        public string army_name;

        public void Set(game.net.data.StoC.db_character_skytower_army d)
        {
            soldier = d.soldier;
            idarmy = (ushort)d.idarmy;
            idarmy_name = (ushort)d.idarmy_name;
            idtroop = (byte)d.idtroop;
            location = (byte)d.location;
            captain = d.captain;
            army_name = d.army_name;
        }
    }
}
