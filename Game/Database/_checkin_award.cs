
/*
 * Holds one check-in award row of five int fields and copies it between instances and the
 * db_checkin_award network record. No casts appear in either direction, so values pass through
 * unchanged, negatives included.
 */
namespace Database
{
    public class _checkin_award
    {
        public int id;
        public int day;
        public int treasure_type;
        public int param0;
        public int param1;

        public void Set(_checkin_award d)
        {
            id = d.id;
            day = d.day;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Set(game.net.data.StoC.db_checkin_award d)
        {
            id = d.id;
            day = d.day;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(ref game.net.data.StoC.db_checkin_award d)
        {
            d.id = id;
            d.day = day;
            d.treasure_type = treasure_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
}
