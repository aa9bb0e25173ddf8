/*
 * Holds one idconsume_tip byte, narrowed by Set from a db_character_consume_tip record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_consume_tip
    {
        public byte idconsume_tip;
        public void Set(db_character_consume_tip d)
        {
            idconsume_tip = (byte)d.idconsume_tip;
        }
    }
}
