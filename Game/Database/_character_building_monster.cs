/*
 * Holds one monster entry copied by Set from a db_character_building_monster record; idkiller and
 * cd_time pass through unchanged.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_building_monster
    {
        public ulong idkiller;
        public uint cd_time;
        public ushort level;
        public byte id;
        public byte difficulty;
        public bool killed;
        public byte fail_count;
        public void Set(db_character_building_monster d)
        {
            idkiller = d.idkiller;
            cd_time = d.cd_time;
            // level is narrowed to ushort, so in an unchecked context 70000 would be stored as
            // 4464.
            level = (ushort)d.level;
            id = (byte)d.id;
            difficulty = (byte)d.difficulty;
            killed = d.killed;
            // fail_count, like id and difficulty, is a byte, so a source count of 256 would read
            // back as 0.
            fail_count = (byte)d.fail_count;
        }
    }
}
