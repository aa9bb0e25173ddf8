/*
 * Holds one quiz bonus time and a rank cast to ushort by Set.
 */
namespace Database
{
    public class _character_quiz_bonus
    {
        public uint time;
        public ushort rank;

        public void Set(game.net.data.StoC.db_character_quiz_bonus d)
        {
            time = d.time;
            rank = (ushort)d.rank;
        }
    }
}
