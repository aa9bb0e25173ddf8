/*
 * Holds a character's heaven progress from db_character_heaven, and Set replaces all six fields.
 * next_refresh_time is assigned without a cast, so its source converts to int implicitly.
 */
namespace Database
{
    public class _character_heaven
    {
        public ushort idheaven;
        public ushort level;
        public bool started;
        public bool finished;
        public byte progress;
        public int next_refresh_time;

        public void Set(game.net.data.StoC.db_character_heaven d)
        {
            idheaven = (ushort)d.idheaven;
            level = (ushort)d.level;
            started = d.started;
            finished = d.finished;
            progress = (byte)d.progress;
            next_refresh_time = d.next_refresh_time;
        }
    }
}
