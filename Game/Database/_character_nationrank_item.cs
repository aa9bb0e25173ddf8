/*
 * Holds one nation rank item with its fragment count and finished flag, copied from
 * db_character_nationrank_item by Set.
 */
namespace Database
{
    public class _character_nationrank_item
    {
        public uint iditem;
        public byte fragment_num;
        public bool finished;

        public void Set(game.net.data.StoC.db_character_nationrank_item d)
        {
            iditem = d.iditem;
            fragment_num = (byte)d.fragment_num;
            finished = d.finished;
        }
    }
}
