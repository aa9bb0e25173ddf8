/*
 * Holds a city event result row linked by idcity_event and copies it between instances and the
 * db_city_event_result record. It narrows id and idcity_event to UInt16 on load.
 */
using System;

namespace Database
{
    public class _city_event_result
    {
        public UInt16 id;
        public UInt16 idcity_event;
        /// <summary>
        /// Unsigned, unlike the signed int score of _city_event_branch, so a negative score cannot
        /// be held here.
        /// </summary>
        public uint score;
        public String desc;

        public void Set(_city_event_result d)
        {
            id = d.id;
            idcity_event = d.idcity_event;
            score = d.score;
            desc = d.desc;
        }
        public void Set(game.net.data.StoC.db_city_event_result d)
        {
            id = (UInt16)d.id;
            idcity_event = (UInt16)d.idcity_event;
            score = d.score;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_city_event_result d)
        {
            d.id = id;
            d.idcity_event = idcity_event;
            d.score = score;
            d.desc = desc;
        }
    }
}
