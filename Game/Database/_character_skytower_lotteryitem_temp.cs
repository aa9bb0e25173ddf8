/*
 * Holds one temporary sky tower lottery item, with a ushort item id, a byte id and a removed flag,
 * set by Set.
 */
namespace Database
{
    public class _character_skytower_lotteryitem_temp
    {
        public ushort iditem;
        public byte id;
        public bool removed;

        public void Set(game.net.data.StoC.db_character_skytower_lotteryitem_temp d)
        {
            iditem = (ushort)d.iditem;
            id = (byte)d.id;
            removed = d.removed;
        }
    }
}
