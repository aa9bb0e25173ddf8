/*
 * Holds one temporary nation rank item entry, with a byte id, an item id and a removed flag, all
 * set by Set.
 */
namespace Database
{
    public class _character_nationrank_item_temp
    {
        public byte id;
        public uint iditem;
        public bool removed;

        public void Set(game.net.data.StoC.db_character_nationrank_item_temp d)
        {
            id = (byte)d.id;
            iditem = d.iditem;
            removed = d.removed;
        }
    }
}
