/*
 * Holds one condition row of six fields, two of them generic int parameters, and copies it between
 * instances and the db_campaign_troop_condition network record in both directions. Only
 * idcampaign, idtroop and condition_type are narrowed when the row is loaded.
 */
using System;
namespace Database
{
    public class _campaign_troop_condition
    {
        public uint id;
        public UInt16 idcampaign;
        public byte idtroop;
        public byte condition_type;
        public int param0;
        public int param1;
        public void Set(_campaign_troop_condition d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idtroop = d.idtroop;
            condition_type = d.condition_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// condition_type is cast to byte, so values above 255 wrap: 257 becomes 1. param0 and
        /// param1 pass through unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_troop_condition d)
        {
            id = d.id;
            idcampaign = (UInt16)d.idcampaign;
            idtroop = (byte)d.idtroop;
            condition_type = (byte)d.condition_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Get(ref game.net.data.StoC.db_campaign_troop_condition d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idtroop = idtroop;
            d.condition_type = condition_type;
            d.param0 = param0;
            d.param1 = param1;
        }
    }
}
