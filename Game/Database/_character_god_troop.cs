/*
 * Holds one troop entry copied by Set from a db_character_god_troop record, narrowing idtroop and
 * fail_count to byte and keeping killed and cd_time.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_god_troop
    {
        public byte idtroop;
        public bool killed;
        public byte fail_count;
        public uint cd_time;
        public void Set(db_character_god_troop d)
        {
            idtroop = (byte)d.idtroop;
            killed = d.killed;
            fail_count = (byte)d.fail_count;
            cd_time = d.cd_time;
        }
    }
}
