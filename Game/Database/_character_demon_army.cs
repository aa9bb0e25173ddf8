/*
 * Holds one army slot copied by Set from a db_character_demon_army record; location is narrowed to
 * byte and the two army ids to ushort, while soldier and army_name are copied unchanged.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_demon_army
    {
        public byte location;
        public bool captain;
        public ushort idarmy;
        public ushort idarmy_name;
        public int soldier;
        public string army_name;
        public void Set(db_character_demon_army d)
        {
            location = (byte)d.location;
            captain = d.captain;
            idarmy = (ushort)d.idarmy;
            idarmy_name = (ushort)d.idarmy_name;
            soldier = d.soldier;
            army_name = d.army_name;
        }
    }
}
