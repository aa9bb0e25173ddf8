/*
 * Holds a convoy state snapshot copied out of a db_character_convoy record by Set, which is the
 * only code here that writes the fields. Most values pass through at their own width; only rank is
 * narrowed.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_convoy
    {
        public uint cargo;
        public int attack_times;
        public int buy_times;
        public uint start_time;
        public uint npc_level;
        /// <summary>
        /// spot1 through spot16 are sixteen separate int fields rather than an array, so code that
        /// walks them must name each one, and Set copies them one by one in order.
        /// </summary>
        public int spot1;
        public int spot2;
        public int spot3;
        public int spot4;
        public int spot5;
        public int spot6;
        public int spot7;
        public int spot8;
        public int spot9;
        public int spot10;
        public int spot11;
        public int spot12;
        public int spot13;
        public int spot14;
        public int spot15;
        public int spot16;
        public uint attack_cd;
        public uint defence_cd;
        public uint income;
        public bool got;
        public bool rank_award;
        public short rank;
        public uint income_time;
        public int times;
        public uint free_refresh_npc;
        public string legion;
        public void Set(db_character_convoy d)
        {
            cargo = d.cargo;
            attack_times = d.attack_times;
            buy_times = d.buy_times;
            start_time = d.start_time;
            npc_level = d.npc_level;
            spot1 = d.spot1;
            spot2 = d.spot2;
            spot3 = d.spot3;
            spot4 = d.spot4;
            spot5 = d.spot5;
            spot6 = d.spot6;
            spot7 = d.spot7;
            spot8 = d.spot8;
            spot9 = d.spot9;
            spot10 = d.spot10;
            spot11 = d.spot11;
            spot12 = d.spot12;
            spot13 = d.spot13;
            spot14 = d.spot14;
            spot15 = d.spot15;
            spot16 = d.spot16;
            attack_cd = d.attack_cd;
            defence_cd = d.defence_cd;
            income = d.income;
            got = d.got;
            rank_award = d.rank_award;
            // rank is cast to short, so in an unchecked context a source rank of 40000 would be
            // stored as -25536.
            rank = (short)d.rank;
            income_time = d.income_time;
            times = d.times;
            free_refresh_npc = d.free_refresh_npc;
            // legion takes the record's string reference directly, so it is null here whenever the
            // record's legion is null.
            legion = d.legion;
        }
    }
}
