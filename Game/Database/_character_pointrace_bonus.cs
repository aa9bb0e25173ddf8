/*
 * Holds one point race bonus as a uint time and rank, copied by Set.
 */
namespace Database
{
    public class _character_pointrace_bonus
    {
        public uint time;
        public uint rank;

        public void Set(game.net.data.StoC.db_character_pointrace_bonus d)
        {
            time = d.time;
            rank = d.rank;
        }
    }
}
