/*
 * Holds a day and a finished marker that is a byte, not a bool, and Set casts both.
 */
namespace Database
{
    public class _character_server_trial_award
    {
        public byte day;
        public byte finished;

        public void Set(game.net.data.StoC.db_character_server_trial_award d)
        {
            day = (byte)d.day;
            finished = (byte)d.finished;
        }
    }
}
