/*
 * Holds round as ushort, category as uint and costid as short, all copied by Set from a
 * db_character_general_star record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_general_star
    {
        public ushort round;
        public uint category;
        public short costid;
        public void Set(db_character_general_star d)
        {
            round = (ushort)d.round;
            category = d.category;
            costid = (short)d.costid;
        }
    }
}
