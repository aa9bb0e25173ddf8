/*
 * Holds one city event branch row and copies it to and from the db_city_event_branch network
 * record. Loading narrows id and city_event to UInt16 and stage to byte, while score and desc pass
 * through unchanged.
 */
using System;

namespace Database
{
    public class _city_event_branch
    {
        public UInt16 id;
        public UInt16 city_event;
        public byte stage;
        public int score;
        public String desc;

        public void Set(_city_event_branch d)
        {
            id = d.id;
            city_event = d.city_event;
            stage = d.stage;
            score = d.score;
            desc = d.desc;
        }
        /// <summary>
        /// The casts wrap in an unchecked context, so an id of 65537 becomes 1.
        /// </summary>
        public void Set(game.net.data.StoC.db_city_event_branch d)
        {
            id = (UInt16)d.id;
            city_event = (UInt16)d.city_event;
            stage = (byte)d.stage;
            score = d.score;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_city_event_branch d)
        {
            d.id = id;
            d.city_event = city_event;
            d.stage = stage;
            d.score = score;
            d.desc = desc;
        }
    }
}
