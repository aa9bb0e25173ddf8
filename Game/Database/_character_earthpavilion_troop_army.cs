/*
 * Holds one army slot of an earth pavilion troop, copied by Set from a
 * db_character_earthpavilion_troop_army record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_earthpavilion_troop_army
    {
        public byte idtroop;
        public byte location;
        public bool captain;
        public ushort idarmy;
        public string army_name;
        public ushort idarmy_name;
        /// <summary>
        /// idtroop and location are narrowed to byte and the two army ids to ushort, while
        /// army_name keeps the record's string reference.
        /// </summary>
        public void Set(db_character_earthpavilion_troop_army d)
        {
            idtroop = (byte)d.idtroop;
            location = (byte)d.location;
            captain = d.captain;
            idarmy = (ushort)d.idarmy;
            army_name = d.army_name;
            idarmy_name = (ushort)d.idarmy_name;
        }
    }
}
