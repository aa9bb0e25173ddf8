/*
 * Copies one cooldown entry from a db_character_cooldown record, narrowing id to byte and keeping
 * in_cd, sub_id and time as they are.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_cooldown
    {
        public byte id;
        public bool in_cd;
        public uint sub_id;
        public uint time;
        public void Set(db_character_cooldown d)
        {
            id = (byte)d.id;
            in_cd = d.in_cd;
            sub_id = d.sub_id;
            time = d.time;
        }
    }
}
