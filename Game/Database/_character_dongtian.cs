/*
 * Copies a dongtian entry from a db_character_dongtian record: iddongtian and level are narrowed
 * to ushort, and the troop_init and finished flags are copied as they are.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_dongtian
    {
        public ushort iddongtian;
        public bool troop_init;
        public bool finished;
        public ushort level;
        public void Set(db_character_dongtian d)
        {
            iddongtian = (ushort)d.iddongtian;
            troop_init = d.troop_init;
            finished = d.finished;
            level = (ushort)d.level;
        }
    }
}
