/*
 * Holds one pocket entry, copied by Set from a db_character_grave_pocket record: id and
 * idtreasure_type are narrowed to byte, and the two int params are copied as they are.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_grave_pocket
    {
        public byte id;
        public byte idtreasure_type;
        public int param0;
        public int param1;
        public void Set(db_character_grave_pocket d)
        {
            id = (byte)d.id;
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
    }
}
