/*
 * Holds a character's newbie reward state from db_character_newbie, which mixes timestamps,
 * counters and finish markers. Set overwrites all fourteen fields in declaration order, and no
 * field depends on another during the copy.
 */
namespace Database
{
    public class _character_newbie
    {
        public uint refresh_time;
        public int login_days;
        /// <summary>
        /// This is a short, so a source of 40000 reads back as -25536.
        /// </summary>
        public short award_level;
        public bool days_award_got;
        public int online_awards_got;
        public uint next_online_time;
        public uint day_award_time;
        public byte spirit_beast_award;
        public int weekend_award;
        public int gold_consume_award;
        /// <summary>
        /// finish128, finish99 and finish186 are plain bytes, so a source of 256 in any of them
        /// would store 0.
        /// </summary>
        public byte finish128;
        public byte finish99;
        public byte finish186;
        public byte ver;

        public void Set(game.net.data.StoC.db_character_newbie d)
        {
            refresh_time = d.refresh_time;
            login_days = d.login_days;
            award_level = (short)d.award_level;
            days_award_got = d.days_award_got;
            online_awards_got = d.online_awards_got;
            next_online_time = d.next_online_time;
            day_award_time = d.day_award_time;
            spirit_beast_award = (byte)d.spirit_beast_award;
            weekend_award = d.weekend_award;
            gold_consume_award = d.gold_consume_award;
            finish128 = (byte)d.finish128;
            finish99 = (byte)d.finish99;
            finish186 = (byte)d.finish186;
            ver = (byte)d.ver;
        }
    }
}
