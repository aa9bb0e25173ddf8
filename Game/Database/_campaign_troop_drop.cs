/*
 * Holds one drop row and copies it among instances and the db_campaign_troop_drop network record
 * in both directions. Loading from the record narrows idcampaign, idtroop, idtreasure_type and
 * star_level. Get(ref) writes all thirteen fields back unchanged.
 */
using System;
namespace Database
{
    public class _campaign_troop_drop
    {
        public int id;
        public UInt16 idcampaign;
        public byte idtroop;
        public byte idtreasure_type;
        public int param0;
        public int param1;
        /// <summary>
        /// Plain int with no range check anywhere in this class, so the scale it uses is not fixed
        /// by this code.
        /// </summary>
        public int ratio;
        public Boolean reserve;
        public Boolean certain;
        public Boolean research;
        public Boolean show;
        public String data;
        public byte star_level;
        /// <summary>
        /// Copies all fields from d. data is a string, so both objects share one immutable
        /// instance, and a later assignment to either field does not affect the other.
        /// </summary>
        public void Set(_campaign_troop_drop d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idtroop = d.idtroop;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
            reserve = d.reserve;
            certain = d.certain;
            research = d.research;
            show = d.show;
            data = d.data;
            star_level = d.star_level;
        }
        /// <summary>
        /// star_level is narrowed to byte, so values from 0 to 255 survive intact and 256 wraps to
        /// 0.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_troop_drop d)
        {
            id = d.id;
            idcampaign = (UInt16)d.idcampaign;
            idtroop = (byte)d.idtroop;
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            ratio = d.ratio;
            reserve = d.reserve;
            certain = d.certain;
            research = d.research;
            show = d.show;
            data = d.data;
            star_level = (byte)d.star_level;
        }
        public void Get(ref game.net.data.StoC.db_campaign_troop_drop d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idtroop = idtroop;
            d.idtreasure_type = idtreasure_type;
            d.param0 = param0;
            d.param1 = param1;
            d.ratio = ratio;
            d.reserve = reserve;
            d.certain = certain;
            d.research = research;
            d.show = show;
            d.data = data;
            d.star_level = star_level;
        }
    }
}
