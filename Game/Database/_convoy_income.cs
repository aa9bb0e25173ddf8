/*
 * Holds one level row with six UInt32 npc values and copies it between instances and the
 * db_convoy_income network record. Only level is narrowed on load, to UInt16, and the npc columns
 * are assigned unchanged.
 */
using System;

namespace Database
{
    public class _convoy_income
    {
        /// <summary>
        /// UInt16 caps the level at 65535, so a record level of 65536 loads as 0.
        /// </summary>
        public UInt16 level;
        public UInt32 npc_1;
        public UInt32 npc_2;
        public UInt32 npc_3;
        public UInt32 npc_4;
        public UInt32 npc_5;
        public UInt32 npc_6;

        public void Set(_convoy_income d)
        {
            level = d.level;
            npc_1 = d.npc_1;
            npc_2 = d.npc_2;
            npc_3 = d.npc_3;
            npc_4 = d.npc_4;
            npc_5 = d.npc_5;
            npc_6 = d.npc_6;
        }
        public void Set(game.net.data.StoC.db_convoy_income d)
        {
            level = (UInt16)d.level;
            npc_1 = d.npc_1;
            npc_2 = d.npc_2;
            npc_3 = d.npc_3;
            npc_4 = d.npc_4;
            npc_5 = d.npc_5;
            npc_6 = d.npc_6;
        }
        public void Get(ref game.net.data.StoC.db_convoy_income d)
        {
            d.level = level;
            d.npc_1 = npc_1;
            d.npc_2 = npc_2;
            d.npc_3 = npc_3;
            d.npc_4 = npc_4;
            d.npc_5 = npc_5;
            d.npc_6 = npc_6;
        }
    }
}
