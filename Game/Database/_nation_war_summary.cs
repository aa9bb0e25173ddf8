/*
 * Mirrors a db_nation_war_summary record from game.net.data.StoC as a plain class of public
 * fields. Set copies the record's values into those fields one by one and narrows day and side to
 * bytes. The class holds no other logic, so callers read the fields directly once Set has run.
 */
namespace Database
{
    using ProtoBuf;

    public class _nation_war_summary
    {
        public uint idnation;
        public uint idwar;
        public uint match;
        public byte day;
        public byte side;
        public bool isevent;
        public uint player_count;
        public uint siege_count;
        public uint sally_count;
        public uint kill_player_count;
        public uint kill_npc_count;
        public uint card1_count;
        public uint card2_count;
        public uint card3_count;
        public uint card4_count;
        public uint card5_count;
        public uint contribute_gold_count;
        public uint contribute_money_count;
        public uint city_count;
        public uint city_reputation;
        public ulong city_bits;
        public uint time;
        public uint event_contribution;
        public uint event_reputation;

        /// <summary>
        /// Overwrites every field of this instance from d, so a reused instance keeps nothing from
        /// an earlier call. d must not be null, since the first read of d.idnation would throw a
        /// NullReferenceException.
        /// </summary>
        public void Set(game.net.data.StoC.db_nation_war_summary d)
        {
            this.idnation = d.idnation;
            this.idwar = d.idwar;
            this.match = d.match;
            // When the source is a wider integer, the explicit byte cast in an unchecked context
            // keeps only the low eight bits, so a day of 300 would be stored as 44.
            this.day = (byte) d.day;
            this.side = (byte) d.side;
            this.isevent = d.isevent;
            this.player_count = d.player_count;
            this.siege_count = d.siege_count;
            this.sally_count = d.sally_count;
            this.kill_player_count = d.kill_player_count;
            this.kill_npc_count = d.kill_npc_count;
            this.card1_count = d.card1_count;
            this.card2_count = d.card2_count;
            this.card3_count = d.card3_count;
            this.card4_count = d.card4_count;
            this.card5_count = d.card5_count;
            this.contribute_gold_count = d.contribute_gold_count;
            this.contribute_money_count = d.contribute_money_count;
            this.city_count = d.city_count;
            this.city_reputation = d.city_reputation;
            this.city_bits = d.city_bits;
            this.time = d.time;
            this.event_contribution = d.event_contribution;
            this.event_reputation = d.event_reputation;
        }
    }
}
