/*
 * Holds quiz runtime data from db_character_quiz_runtime: the quiz_ids and filters strings as
 * sent, a start time, and two signed byte counters.
 */
namespace Database
{
    public class _character_quiz_runtime
    {
        public string quiz_ids;
        public string filters;
        public int starttime;
        public sbyte cur_quiz;
        public sbyte right;

        public void Set(game.net.data.StoC.db_character_quiz_runtime d)
        {
            quiz_ids = d.quiz_ids;
            filters = d.filters;
            starttime = d.starttime;
            cur_quiz = (sbyte)d.cur_quiz;
            right = (sbyte)d.right;
        }
    }
}
