/*
 * Holds a demon level, narrowed to byte, plus two flags and clear_time, all copied by Set from a
 * db_character_demon record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_demon
    {
        public byte level;
        public bool killed;
        public bool got;
        public uint clear_time;
        public void Set(db_character_demon d)
        {
            level = (byte)d.level;
            killed = d.killed;
            got = d.got;
            clear_time = d.clear_time;
        }
    }
}
