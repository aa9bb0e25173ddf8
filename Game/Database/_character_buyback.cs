/*
 * Keeps a treasure type byte and two int params copied by Set from a db_character_buyback record;
 * only idtreasure_type is narrowed.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_buyback
    {
        public byte idtreasure_type;
        public int param0;
        public int param1;
        public void Set(db_character_buyback d)
        {
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
    }
}
