/*
 * Holds one convoy npc row and copies it between instances and the db_convoy_npc record. Here
 * level is a UInt32 kept as is. On load, idarmy is narrowed to UInt16 and rune_award_num to byte.
 */
using System;

namespace Database
{
    public class _convoy_npc
    {
        public UInt32 level;
        public UInt16 idarmy;
        public String model_name;
        public byte rune_award_num;
        public UInt32 npc_name;

        public void Set(_convoy_npc d)
        {
            level = d.level;
            idarmy = d.idarmy;
            model_name = d.model_name;
            rune_award_num = d.rune_award_num;
            npc_name = d.npc_name;
        }
        public void Set(game.net.data.StoC.db_convoy_npc d)
        {
            level = d.level;
            // In an unchecked context an idarmy of 65540 becomes 4, and a rune_award_num of 256
            // becomes 0.
            idarmy = (UInt16)d.idarmy;
            model_name = d.model_name;
            rune_award_num = (byte)d.rune_award_num;
            npc_name = d.npc_name;
        }
        public void Get(ref game.net.data.StoC.db_convoy_npc d)
        {
            d.level = level;
            d.idarmy = idarmy;
            d.model_name = model_name;
            d.rune_award_num = rune_award_num;
            d.npc_name = npc_name;
        }
    }
}
