/*
 * Holds one snapshot of brawl runtime values copied out of a db_character_brawl_runtime record by
 * Set, narrowing several numbers to sbyte or short on the way. Set is the only code here that
 * writes the fields, so the object reflects the record as of the last Set call.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_brawl_runtime
    {
        public int starttime;
        public sbyte round;
        public sbyte side;
        public short pos;
        public sbyte gold_heartening;
        public sbyte money_heartening;
        public bool reform;
        public sbyte win;
        public sbyte cur_streak;
        public sbyte max_streak;
        public sbyte break_count;
        public int cur_fame;
        public int cur_money;
        public int break_fame;
        public int break_money;
        public sbyte cur_form;
        public int gen1;
        public int gen2;
        public int gen3;
        public int gen4;
        public int gen5;
        public int gen6;
        public int gen7;
        public int gen8;
        public sbyte reform_form;
        public bool special_round;
        public sbyte special_count;
        public short myrank;
        public short boost_effect;
        /// <summary>
        /// Overwrites each field from d in one pass, and the object keeps no other state, so a
        /// second call fully replaces the first snapshot.
        /// </summary>
        public void Set(db_character_brawl_runtime d)
        {
            starttime = d.starttime;
            // In an unchecked context a source integer outside -128..127 wraps: 130 becomes -126,
            // so round, side and the other sbyte fields only keep values in that range.
            round = (sbyte)d.round;
            side = (sbyte)d.side;
            // pos, myrank and boost_effect are narrowed to short, so in an unchecked context a
            // source value of 40000 comes out as -25536.
            pos = (short)d.pos;
            gold_heartening = (sbyte)d.gold_heartening;
            money_heartening = (sbyte)d.money_heartening;
            reform = d.reform;
            win = (sbyte)d.win;
            cur_streak = (sbyte)d.cur_streak;
            max_streak = (sbyte)d.max_streak;
            break_count = (sbyte)d.break_count;
            cur_fame = d.cur_fame;
            cur_money = d.cur_money;
            break_fame = d.break_fame;
            break_money = d.break_money;
            cur_form = (sbyte)d.cur_form;
            gen1 = d.gen1;
            gen2 = d.gen2;
            gen3 = d.gen3;
            gen4 = d.gen4;
            gen5 = d.gen5;
            gen6 = d.gen6;
            gen7 = d.gen7;
            gen8 = d.gen8;
            reform_form = (sbyte)d.reform_form;
            special_round = d.special_round;
            special_count = (sbyte)d.special_count;
            myrank = (short)d.myrank;
            boost_effect = (short)d.boost_effect;
        }
    }
}
