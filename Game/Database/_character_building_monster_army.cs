/*
 * Holds one army slot of a building monster, filled by Set from a
 * db_character_building_monster_army record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_building_monster_army
    {
        public byte location;
        public bool captain;
        public ushort idarmy;
        public ushort idarmy_name;
        public string army_name;
        public void Set(db_character_building_monster_army d)
        {
            location = (byte)d.location;
            captain = d.captain;
            idarmy = (ushort)d.idarmy;
            idarmy_name = (ushort)d.idarmy_name;
            // army_name takes the same string reference as the record, while the numeric fields
            // above are narrowed to byte or ushort.
            army_name = d.army_name;
        }
    }
}
