/*
 * Copies a grave id, narrowed to ushort, and its isopen and isfinish flags from a
 * db_character_grave record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_grave
    {
        public ushort idgrave;
        public bool isopen;
        public bool isfinish;
        public void Set(db_character_grave d)
        {
            idgrave = (ushort)d.idgrave;
            isopen = d.isopen;
            isfinish = d.isfinish;
        }
    }
}
