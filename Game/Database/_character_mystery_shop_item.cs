/*
 * Holds one mystery shop slot: a template id, a uint parameter and a removal timestamp, all
 * replaced together by Set.
 */
namespace Database
{
    public class _character_mystery_shop_item
    {
        public ushort idmystery_shop_item_template;
        public uint param0;
        public uint remove_timestamp;

        public void Set(game.net.data.StoC.db_character_mystery_shop_item d)
        {
            idmystery_shop_item_template = (ushort)d.idmystery_shop_item_template;
            param0 = d.param0;
            remove_timestamp = d.remove_timestamp;
        }
    }
}
