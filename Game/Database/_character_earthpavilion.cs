/*
 * Copies earth pavilion progress from a db_character_earthpavilion record; level, killed and
 * maxlevel stay uint and retry_time stays int, while entered, step and isdead are narrowed to byte
 * rather than kept as bool.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_earthpavilion
    {
        public uint level;
        public uint killed;
        public byte entered;
        public byte step;
        public uint maxlevel;
        public byte isdead;
        public int retry_time;
        public void Set(db_character_earthpavilion d)
        {
            level = d.level;
            killed = d.killed;
            entered = (byte)d.entered;
            step = (byte)d.step;
            maxlevel = d.maxlevel;
            isdead = (byte)d.isdead;
            retry_time = d.retry_time;
        }
    }
}
