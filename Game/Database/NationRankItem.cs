/*
 * Adds a template lookup to the nation rank item record and to its temporary counterpart. Both
 * resolve iditem against the same nation_rank_chest_item table.
 */
namespace Database
{
    public class NationRankItem : _character_nationrank_item
    {
        public _nation_rank_chest_item template
        {
            get
            {
                // Looks the template up on every read; null when the result is not a
                // _nation_rank_chest_item.
                return Global.getTemplate("nation_rank_chest_item", iditem) as _nation_rank_chest_item;
            }
        }
    }

    public class NationRankItemTemp : _character_nationrank_item_temp
    {
        public _nation_rank_chest_item template
        {
            get
            {
                return Global.getTemplate("nation_rank_chest_item", iditem) as _nation_rank_chest_item;
            }
        }
    }
}
