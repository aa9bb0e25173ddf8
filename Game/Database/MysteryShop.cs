/*
 * Turns mystery shop packets into client item lists. MysteryShop.make rebuilds the regular and
 * special lists, stores the day and timestamps, and records the real time of the update. It also
 * picks the start time of the first special item with no seconds left as the next wave.
 * calc_sec_left then counts a server-given seconds value down from that update moment. Both item
 * constructors copy treasure and cost, derive a display colour, and fall back to the current cost
 * when no pre-discount cost arrives.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using UnityEngine;

namespace Database
{
    public class MysteryShopItem
    {
        public _Treasure treasure = null;
        public _Treasure cost = null;
        public Color color = Color.white;
        public Gem gem = null;
        public Amulet amulet = null;
        public uint color_id = 0;
        public _Treasure origin_cost = null; // 打折前cost

        public MysteryShopItem(game.net.data.StoC.MysteryShopItem pkt)
        {
            if (pkt.treasure != null)
            {
                treasure = new _Treasure();
                treasure.make(pkt.treasure);

                // Type 42 with gem data takes its shown name from the gem and sets param[0] to the
                // gem id with bit 24 added, so id 5 becomes 16777221. The gem's quality sets the
                // colour.
                if (treasure.type == 42 && pkt.gem != null)
                {
                    // yushi
                    gem = new Gem(pkt.gem);
                    treasure.desc = gem.name;
                    treasure.param[0] = gem.id | (1 << 24);

                    color = __BaseUI.clrQuality(gem.quality);
                    color_id = gem.quality;
                }
                else if (treasure.type == 43 && pkt.amulet != null)
                {
                    // Type 43 with amulet data mirrors the gem case, using the amulet's id, name
                    // and quality.
                    amulet = new Amulet(pkt.amulet);
                    treasure.desc = amulet.data.name;
                    treasure.param[0] = amulet.id | (1 << 24);

                    color = __BaseUI.clrQuality(amulet.data.quality);
                    color_id = amulet.data.quality;
                }
                else
                {
                    // Any other type, and types 42 or 43 arriving without gem or amulet data, take
                    // the colour from the packet.
                    color = __BaseUI.clrQuality(pkt.color);
                    color_id = pkt.color;
                }
            }

            // cost stays null when the packet has none.
            if ((pkt.cost != null))
            {
                cost = new _Treasure();
                cost.make(pkt.cost);
            }

            if (pkt.origin_cost != null)
            {
                origin_cost = new _Treasure();
                origin_cost.make(pkt.origin_cost);
            }
            else
            {
                // With no pre-discount price, both fields refer to the same object.
                origin_cost = cost;
            }
        }
    }

    public class MysteryShopSpecialItem
    {
        public _Treasure treasure = null;
        public _Treasure cost = null;
        public Color color = Color.white;
        public uint color_id = 0;
        public _Treasure origin_cost = null; // 打折前cost
        public bool sold;
        public bool recommended;
        public int seconds_left;
        public uint start_time_;

        public MysteryShopSpecialItem(game.net.data.StoC.MysteryShopSpecialItem pkt)
        {
            if (pkt.treasure != null)
            {
                treasure = new _Treasure();
                treasure.make(pkt.treasure);

                // Builds a Gem only to get its name for the description. It takes the low byte of
                // param[0], the next byte and param[1], so param[0] = 0x0203 gives 3 then 2. The
                // colour still comes from the packet.
                if (treasure.type == 54)
                {
                    Gem gem = new Gem((byte)(treasure.param[0] & 0xff), (byte)((treasure.param[0] & 0xff00) >> 8), (byte)(treasure.param[1]), null);
                    treasure.desc = gem.name;
                }

                color = __BaseUI.clrQuality(pkt.color);
                color_id = pkt.color;
            }

            if ((pkt.cost != null))
            {
                cost = new _Treasure();
                cost.make(pkt.cost);
            }

            if (pkt.origin_cost != null)
            {
                origin_cost = new _Treasure();
                origin_cost.make(pkt.origin_cost);
            }
            else
            {
                origin_cost = cost;
            }

            sold = pkt.sold;
            // Relative seconds. MysteryShop.make treats 0 as marking the item that sets the next
            // wave.
            seconds_left = (int)pkt.seconds_left;
            start_time_ = pkt.refresh_time;
            recommended = pkt.recommended;
        }
    }

    public class MysteryShop
    {
        public List<MysteryShopItem> items = new List<MysteryShopItem>();
        public uint new_item_num = 0;
        public List<MysteryShopSpecialItem> special_items = new List<MysteryShopSpecialItem>();
        public uint special_day = 0;
        public uint special_start = 0;
        public uint special_end = 0;
        /// <summary>
        /// Time.realtimeSinceStartup at the last make call, used as the base for calc_sec_left.
        /// </summary>
        float update_realtime = 0f;
        /// <summary>
        /// Stays -1 when no special item had zero seconds left.
        /// </summary>
        int next_wave_time = -1; 

        public MysteryShop()
        {
        }

        public void make(game.net.data.StoC.MysteryShop pkt)
        {
            // Clears first so that each make call replaces the lists rather than appending to
            // them.
            items.Clear();
            for (int i = 0; i < pkt.item.Count; i ++)
                items.Add(new MysteryShopItem(pkt.item[i]));

            new_item_num = pkt.new_item_num;

            special_items.Clear();
            for (int i = 0; i < pkt.special_item.Count; i ++)
                special_items.Add(new MysteryShopSpecialItem(pkt.special_item[i]));

            special_day = pkt.special_day;
            special_start = pkt.special_start_timestamp;
            special_end = pkt.special_end_timestamp;
            update_realtime = Time.realtimeSinceStartup;

            next_wave_time = -1;
            // The first item in list order with seconds_left 0 sets the wave time from its
            // refresh_time.
            for (int i = 0; i < special_items.Count; i++)
            {
                if (special_items[i].seconds_left == 0)
                {
                    next_wave_time = (int)special_items[i].start_time_;
                    break;
                }
            }
        }
        /// <summary>
        /// Subtracts the real time elapsed since the last make call. For example, t 100, update at
        /// 50 s and now at 70 s give 80. The result truncates toward zero and can go negative.
        /// </summary>
        public int calc_sec_left(int t)
        {
            return (int)(t - Time.realtimeSinceStartup + update_realtime);
        }

        public int next_wave_timestamp { get { return next_wave_time; } }
    }
}
