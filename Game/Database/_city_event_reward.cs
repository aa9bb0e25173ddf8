/*
 * Holds a reward row with a signed byte type code and two int parameters, copied between instances
 * and the db_city_event_reward network record.
 */
using System;

namespace Database
{
    public class _city_event_reward
    {
        public UInt16 id;
        public UInt16 idcity_event_result;
        public sbyte type;
        public int param0;
        public int param1;

        public void Set(_city_event_reward d)
        {
            id = d.id;
            idcity_event_result = d.idcity_event_result;
            type = d.type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// type is narrowed to sbyte, so 128 wraps to -128. id and idcity_event_result become
        /// UInt16.
        /// </summary>
        public void Set(game.net.data.StoC.db_city_event_reward d)
        {
            id = (UInt16)d.id;
            idcity_event_result = (UInt16)d.idcity_event_result;
            type = (sbyte)d.type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(ref game.net.data.StoC.db_city_event_reward d)
        {
            d.id = id;
            d.idcity_event_result = idcity_event_result;
            d.type = type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
}
