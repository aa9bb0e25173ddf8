
/*
 * Mirrors _checkin_award field for field but is tied to the db_checkin_award_once record. Set from
 * another instance, Set from the record and Get into the record all copy the five ints one to one
 * without conversion.
 */
namespace Database
{
    public class _checkin_award_once
    {
        public int id;
        public int day;
        public int treasure_type;
        public int param0;
        public int param1;

        /// <summary>
        /// A null d throws NullReferenceException on the first read, before any field is changed.
        /// </summary>
        public void Set(_checkin_award_once d)
        {
            id = d.id;
            day = d.day;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Set(game.net.data.StoC.db_checkin_award_once d)
        {
            id = d.id;
            day = d.day;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(ref game.net.data.StoC.db_checkin_award_once d)
        {
            d.id = id;
            d.day = day;
            d.treasure_type = treasure_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
}
