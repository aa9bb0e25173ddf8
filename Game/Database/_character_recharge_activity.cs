/*
 * Holds a character's recharge activity state from db_character_recharge_activity: ten goldbonus
 * values numbered 0 to 9, six itembonus values numbered 0 to 5, three int counters and a start
 * time. Set copies all twenty fields in declaration order.
 */
namespace Database
{
    public class _character_recharge_activity
    {
        /// <summary>
        /// Each bonus field is a signed byte, so a source of 128 reads back as -128 and 255 as -1.
        /// </summary>
        public sbyte goldbonus0;
        public sbyte goldbonus1;
        public sbyte goldbonus2;
        public sbyte goldbonus3;
        public sbyte goldbonus4;
        public sbyte goldbonus5;
        public sbyte goldbonus6;
        public sbyte goldbonus7;
        public sbyte goldbonus8;
        public sbyte goldbonus9;
        public sbyte itembonus0;
        public sbyte itembonus1;
        public sbyte itembonus2;
        public sbyte itembonus3;
        public sbyte itembonus4;
        public sbyte itembonus5;
        /// <summary>
        /// cangetcount, alreadygetcount and totalrecharge are stored as separate ints, and nothing
        /// here keeps alreadygetcount at or below cangetcount.
        /// </summary>
        public int cangetcount;
        public int alreadygetcount;
        public int totalrecharge;
        public uint start_time;

        public void Set(game.net.data.StoC.db_character_recharge_activity d)
        {
            goldbonus0 = (sbyte)d.goldbonus0;
            goldbonus1 = (sbyte)d.goldbonus1;
            goldbonus2 = (sbyte)d.goldbonus2;
            goldbonus3 = (sbyte)d.goldbonus3;
            goldbonus4 = (sbyte)d.goldbonus4;
            goldbonus5 = (sbyte)d.goldbonus5;
            goldbonus6 = (sbyte)d.goldbonus6;
            goldbonus7 = (sbyte)d.goldbonus7;
            goldbonus8 = (sbyte)d.goldbonus8;
            goldbonus9 = (sbyte)d.goldbonus9;
            itembonus0 = (sbyte)d.itembonus0;
            itembonus1 = (sbyte)d.itembonus1;
            itembonus2 = (sbyte)d.itembonus2;
            itembonus3 = (sbyte)d.itembonus3;
            itembonus4 = (sbyte)d.itembonus4;
            itembonus5 = (sbyte)d.itembonus5;
            cangetcount = d.cangetcount;
            alreadygetcount = d.alreadygetcount;
            totalrecharge = d.totalrecharge;
            start_time = d.start_time;
        }
    }
}
