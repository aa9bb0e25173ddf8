
/*
 * Holds one row of nineteen convoy settings and copies it between instances and the
 * db_convoy_param network record in both directions. Loading narrows id, cargo_min and auto_vip to
 * byte, and the other sixteen fields are assigned directly.
 */
namespace Database
{
    public class _convoy_param
    {
        public byte id;
        /// <summary>
        /// convoy_times through top_npc_buy_gold, plus auto_cost and auto_cost_max, are signed int.
        /// attack_cd through start_protect, apart from those two, are uint, so only the int fields
        /// can hold negative values.
        /// </summary>
        public int convoy_times;
        public int rob_times;
        public int npc_buy_gold;
        public int top_npc_buy_gold;
        public byte cargo_min;
        public uint attack_cd;
        public uint defence_cd_rate;
        public uint buy_rob_cost;
        public uint refresh_cd;
        /// <summary>
        /// Two begin/end pairs stored as uint. Nothing in this class checks that a begin value is
        /// below its end, or fixes what unit they use.
        /// </summary>
        public uint begin_time1;
        public uint end_time1;
        public uint begin_time2;
        public uint end_time2;
        public uint refresh_attack_gold;
        public int auto_cost;
        public int auto_cost_max;
        public uint start_protect;
        public byte auto_vip;

        /// <summary>
        /// Plain field-by-field copy of all nineteen values. A null d throws before anything is
        /// assigned.
        /// </summary>
        public void Set(_convoy_param d)
        {
            id = d.id;
            convoy_times = d.convoy_times;
            rob_times = d.rob_times;
            npc_buy_gold = d.npc_buy_gold;
            top_npc_buy_gold = d.top_npc_buy_gold;
            cargo_min = d.cargo_min;
            attack_cd = d.attack_cd;
            defence_cd_rate = d.defence_cd_rate;
            buy_rob_cost = d.buy_rob_cost;
            refresh_cd = d.refresh_cd;
            begin_time1 = d.begin_time1;
            end_time1 = d.end_time1;
            begin_time2 = d.begin_time2;
            end_time2 = d.end_time2;
            refresh_attack_gold = d.refresh_attack_gold;
            auto_cost = d.auto_cost;
            auto_cost_max = d.auto_cost_max;
            start_protect = d.start_protect;
            auto_vip = d.auto_vip;
        }
        /// <summary>
        /// The casts wrap rather than throw in an unchecked context: a cargo_min of 256 loads as 0,
        /// and an auto_vip of 257 loads as 1.
        /// </summary>
        public void Set(game.net.data.StoC.db_convoy_param d)
        {
            id = (byte)d.id;
            convoy_times = d.convoy_times;
            rob_times = d.rob_times;
            npc_buy_gold = d.npc_buy_gold;
            top_npc_buy_gold = d.top_npc_buy_gold;
            cargo_min = (byte)d.cargo_min;
            attack_cd = d.attack_cd;
            defence_cd_rate = d.defence_cd_rate;
            buy_rob_cost = d.buy_rob_cost;
            refresh_cd = d.refresh_cd;
            begin_time1 = d.begin_time1;
            end_time1 = d.end_time1;
            begin_time2 = d.begin_time2;
            end_time2 = d.end_time2;
            refresh_attack_gold = d.refresh_attack_gold;
            auto_cost = d.auto_cost;
            auto_cost_max = d.auto_cost_max;
            start_protect = d.start_protect;
            auto_vip = (byte)d.auto_vip;
        }
        /// <summary>
        /// Writes all nineteen fields back without casts. A Set from a record followed by Get
        /// reproduces the record whenever id, cargo_min and auto_vip were within 0 to 255.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_convoy_param d)
        {
            d.id = id;
            d.convoy_times = convoy_times;
            d.rob_times = rob_times;
            d.npc_buy_gold = npc_buy_gold;
            d.top_npc_buy_gold = top_npc_buy_gold;
            d.cargo_min = cargo_min;
            d.attack_cd = attack_cd;
            d.defence_cd_rate = defence_cd_rate;
            d.buy_rob_cost = buy_rob_cost;
            d.refresh_cd = refresh_cd;
            d.begin_time1 = begin_time1;
            d.end_time1 = end_time1;
            d.begin_time2 = begin_time2;
            d.end_time2 = end_time2;
            d.refresh_attack_gold = refresh_attack_gold;
            d.auto_cost = auto_cost;
            d.auto_cost_max = auto_cost_max;
            d.start_protect = start_protect;
            d.auto_vip = auto_vip;
        }
    }
}
