/*
 * Holds one row of troop army data and copies it from another instance, from the
 * db_campaign_troop_army network record, or back into that record. Set(db) narrows idcampaign,
 * idtroop, location and color with explicit casts. Get(ref) writes the same thirteen fields back
 * without casts.
 */
using System;
namespace Database
{
    /// <summary>
    /// 战役段落的关卡
    /// 
    /// </summary>
    public class _campaign_troop_army
    {
        /// <summary>
        /// Signed int here, unlike the uint id of _campaign_troop, so negative ids can be held.
        /// </summary>
        public int id;
        public UInt16 idcampaign;
        public byte idtroop;
        public byte location;
        public uint idarmy;
        public Boolean captain;
        public Boolean location_random;
        public Boolean army_random;
        public String army_name;
        public String army_categorys;
        public byte color;
        public Boolean boss;
        public uint idname;
        /// <summary>
        /// Field-by-field copy. The two strings share d's immutable instances, and a null d throws
        /// at the first read.
        /// </summary>
        public void Set(_campaign_troop_army d)
        {
            id = d.id;
            idcampaign = d.idcampaign;
            idtroop = d.idtroop;
            location = d.location;
            idarmy = d.idarmy;
            captain = d.captain;
            location_random = d.location_random;
            army_random = d.army_random;
            army_name = d.army_name;
            army_categorys = d.army_categorys;
            color = d.color;
            boss = d.boss;
            idname = d.idname;
        }
        /// <summary>
        /// The narrowing casts wrap out-of-range input in an unchecked context: a location of 260
        /// becomes 4 as a byte.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_troop_army d)
        {
            id = d.id;
            idcampaign = (UInt16)d.idcampaign;
            idtroop = (byte)d.idtroop;
            location = (byte)d.location;
            idarmy = d.idarmy;
            captain = d.captain;
            location_random = d.location_random;
            army_random = d.army_random;
            army_name = d.army_name;
            army_categorys = d.army_categorys;
            color = (byte)d.color;
            boss = d.boss;
            idname = d.idname;
        }
        public void Get(ref game.net.data.StoC.db_campaign_troop_army d)
        {
            d.id = id;
            d.idcampaign = idcampaign;
            d.idtroop = idtroop;
            d.location = location;
            d.idarmy = idarmy;
            d.captain = captain;
            d.location_random = location_random;
            d.army_random = army_random;
            d.army_name = army_name;
            d.army_categorys = army_categorys;
            d.color = color;
            d.boss = boss;
            d.idname = idname;
        }
    }
}
