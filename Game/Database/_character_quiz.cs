/*
 * Holds a character's quiz summary from db_character_quiz: refresh time, score, total points, the
 * last right, wrong and rank values, and the bonus state.
 */
namespace Database
{
    public class _character_quiz
    {
        public uint quiz_refresh;
        public int score;
        public int total_point;
        /// <summary>
        /// These byte fields hold 0 to 255 only, so a source of 256 stores 0.
        /// </summary>
        public byte last_right;
        public byte last_wrong;
        public byte last_rank;
        public bool bonus;
        public byte bonus_pick;

        public void Set(game.net.data.StoC.db_character_quiz d)
        {
            quiz_refresh = d.quiz_refresh;
            score = d.score;
            total_point = d.total_point;
            last_right = (byte)d.last_right;
            last_wrong = (byte)d.last_wrong;
            last_rank = (byte)d.last_rank;
            bonus = d.bonus;
            bonus_pick = (byte)d.bonus_pick;
        }
    }
}
