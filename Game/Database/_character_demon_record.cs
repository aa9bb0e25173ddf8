/*
 * Copies a friend id, a hitpoint value and attack_count from a db_character_demon_record record,
 * narrowing only attack_count to byte.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_demon_record
    {
        public ulong idfriend;
        public uint hitpoint;
        public byte attack_count;
        public void Set(db_character_demon_record d)
        {
            idfriend = d.idfriend;
            hitpoint = d.hitpoint;
            attack_count = (byte)d.attack_count;
        }
    }
}
