/*
 * Holds a dummy challenge snapshot that Set copies field by field from a
 * db_character_dummy_challenge record, narrowing several values to smaller types.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_dummy_challenge
    {
        public uint rank;
        public ushort challenge_level;
        public ushort enemy_count;
        public uint total_damage;
        public short level;
        public byte wave_count;
        /// <summary>
        /// idtreasure_type0..3 and param01..param31 are eight separate fields; Set copies each on
        /// its own, and nothing in this class links a type to a param.
        /// </summary>
        public byte idtreasure_type0;
        public byte idtreasure_type1;
        public byte idtreasure_type2;
        public byte idtreasure_type3;
        public bool taken;
        public int param01;
        public int param11;
        public int param21;
        public int param31;
        public uint create_timestamp;
        public byte used_fast_challenge;
        public void Set(db_character_dummy_challenge d)
        {
            rank = d.rank;
            challenge_level = (ushort)d.challenge_level;
            enemy_count = (ushort)d.enemy_count;
            total_damage = d.total_damage;
            // level is the only field here narrowed to short: a source of -1 stays -1, while one
            // of 40000 becomes -25536 in an unchecked context.
            level = (short)d.level;
            wave_count = (byte)d.wave_count;
            idtreasure_type0 = (byte)d.idtreasure_type0;
            idtreasure_type1 = (byte)d.idtreasure_type1;
            idtreasure_type2 = (byte)d.idtreasure_type2;
            idtreasure_type3 = (byte)d.idtreasure_type3;
            taken = d.taken;
            param01 = d.param01;
            param11 = d.param11;
            param21 = d.param21;
            param31 = d.param31;
            create_timestamp = d.create_timestamp;
            // used_fast_challenge is a byte, not a bool, so any source value from 0 to 255
            // survives the cast unchanged.
            used_fast_challenge = (byte)d.used_fast_challenge;
        }
    }
}
