/*
 * Copies one army slot from a db_character_general_star_army record, narrowing location to byte
 * and idarmy and level to ushort.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_general_star_army
    {
        public byte location;
        public ushort idarmy;
        public ushort level;
        public void Set(db_character_general_star_army d)
        {
            location = (byte)d.location;
            idarmy = (ushort)d.idarmy;
            level = (ushort)d.level;
        }
    }
}
