/*
 * Holds one special mystery shop offer, with its start timestamp, item template id and sold flag,
 * copied by Set.
 */
namespace Database
{
    public class _character_mystery_shop_special_item
    {
        public uint start_timestamp;
        public ushort iditem_template;
        public bool sold;

        public void Set(game.net.data.StoC.db_character_mystery_shop_special_item d)
        {
            start_timestamp = d.start_timestamp;
            iditem_template = (ushort)d.iditem_template;
            sold = d.sold;
        }
    }
}
