/*
 * Holds a city event stage row of an id, an idcity_event, a stage byte and a description. It
 * copies the row both ways between instances and the db_city_event_stage record.
 */
using System;

namespace Database
{
    public class _city_event_stage
    {
        public UInt16 id;
        public UInt16 idcity_event;
        public byte stage;
        public String desc;

        public void Set(_city_event_stage d)
        {
            id = d.id;
            idcity_event = d.idcity_event;
            stage = d.stage;
            desc = d.desc;
        }
        /// <summary>
        /// The narrowing casts wrap, so a stage of 258 becomes 2.
        /// </summary>
        public void Set(game.net.data.StoC.db_city_event_stage d)
        {
            id = (UInt16)d.id;
            idcity_event = (UInt16)d.idcity_event;
            stage = (byte)d.stage;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_city_event_stage d)
        {
            d.id = id;
            d.idcity_event = idcity_event;
            d.stage = stage;
            d.desc = desc;
        }
    }
}
