/*
 * Holds one city event row and moves it between two forms: another record of this class, and the
 * server message struct. The record copy assigns each field as it is, while the message overload
 * narrows numbers into the smaller stored types. Get writes the fields back into a message the
 * caller passes by ref.
 */
using System;

namespace Database
{
    /// <summary>
    /// A city event row. random_weight is an sbyte, so it holds only -128 to 127.
    /// </summary>
    public class _city_event
    {
        public UInt16 id;
        public UInt16 idbuilding;
        public UInt16 level;
        public UInt16 npc_icon;
        public String asset_name;
        public String desc;
        public String npc_desc;
        public sbyte random_weight;
        public byte waypoint;

        /// <summary>
        /// Copies each field from another record; the three strings are shared by reference.
        /// </summary>
        public void Set(_city_event d)
        {
            id = d.id;
            idbuilding = d.idbuilding;
            level = d.level;
            npc_icon = d.npc_icon;
            asset_name = d.asset_name;
            desc = d.desc;
            npc_desc = d.npc_desc;
            random_weight = d.random_weight;
            waypoint = d.waypoint;
        }
        /// <summary>
        /// The narrowing casts wrap out-of-range values: a random_weight of 200 becomes -56, and a
        /// waypoint of 256 becomes 0.
        /// </summary>
        public void Set(game.net.data.StoC.db_city_event d)
        {
            // Ids above 65535 wrap, so 65536 becomes 0 and then matches an id of 0.
            id = (UInt16)d.id;
            idbuilding = (UInt16)d.idbuilding;
            level = (UInt16)d.level;
            npc_icon = (UInt16)d.npc_icon;
            asset_name = d.asset_name;
            desc = d.desc;
            npc_desc = d.npc_desc;
            random_weight = (sbyte)d.random_weight;
            waypoint = (byte)d.waypoint;
        }
        /// <summary>
        /// A value that wrapped in Set comes back wrapped, so a random_weight sent as 200 returns
        /// as -56.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_city_event d)
        {
            d.id = id;
            d.idbuilding = idbuilding;
            d.level = level;
            d.npc_icon = npc_icon;
            d.asset_name = asset_name;
            d.desc = desc;
            d.npc_desc = npc_desc;
            d.random_weight = random_weight;
            d.waypoint = waypoint;
        }
    }
}
