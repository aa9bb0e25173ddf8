/*
 * Holds a pair of ulong ids and the isspecial flag, which Set copies straight from a
 * db_character_buddy record with no conversion.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_buddy
    {
        public ulong id;
        public ulong idbuddy;
        public bool isspecial;
        public void Set(db_character_buddy d)
        {
            id = d.id;
            idbuddy = d.idbuddy;
            isspecial = d.isspecial;
        }
    }
}
