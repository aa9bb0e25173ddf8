/*
 * Holds three byte percent fields for one building id and copies them to and from the
 * db_city_event_building_distribute record. Each percent is a byte, so only 0 to 255 fit.
 */
using System;

namespace Database
{
    public class _city_event_building_distribute
    {
        public UInt16 idbuilding;
        public byte percent0;
        public byte percent1;
        public byte percent2;

        public void Set(_city_event_building_distribute d)
        {
            idbuilding = d.idbuilding;
            percent0 = d.percent0;
            percent1 = d.percent1;
            percent2 = d.percent2;
        }
        /// <summary>
        /// Each value is narrowed on load, so a percent of 256 wraps to 0. The byte range is the
        /// only limit applied here.
        /// </summary>
        public void Set(game.net.data.StoC.db_city_event_building_distribute d)
        {
            idbuilding = (UInt16)d.idbuilding;
            percent0 = (byte)d.percent0;
            percent1 = (byte)d.percent1;
            percent2 = (byte)d.percent2;
        }
        public void Get(ref game.net.data.StoC.db_city_event_building_distribute d)
        {
            d.idbuilding = idbuilding;
            d.percent0 = percent0;
            d.percent1 = percent1;
            d.percent2 = percent2;
        }
    }
}
