/*
 * Maps a byte id to a name and copies that pair between instances and the db_campaign_troop_rank
 * record. The id is narrowed to byte on load, so values past 255 wrap.
 */
using System;
namespace Database
{
    public class _campaign_troop_rank
    {
        public byte id;
        public String name;

        public void Set(_campaign_troop_rank d)
        {
            id = d.id;
            name = d.name;
        }
        public void Set(game.net.data.StoC.db_campaign_troop_rank d)
        {
            id = (byte)d.id;
            name = d.name;
        }
        public void Get(ref game.net.data.StoC.db_campaign_troop_rank d)
        {
            d.id = id;
            d.name = name;
        }
    }
}
