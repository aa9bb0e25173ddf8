/*
 * Copies idgen and fail_count, narrowed to ushort, plus cd and the finish flag from a
 * db_character_general_book record, replacing any earlier values.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_general_book
    {
        public ushort idgen;
        public ushort fail_count;
        public uint cd;
        public bool finish;
        public void Set(db_character_general_book d)
        {
            idgen = (ushort)d.idgen;
            fail_count = (ushort)d.fail_count;
            cd = d.cd;
            finish = d.finish;
        }
    }
}
