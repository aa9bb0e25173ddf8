/*
 * Keeps a copy of the buddy UI counters from a db_character_buddyui record; Set assigns each of
 * the seven fields directly, with no narrowing, and replaces any earlier values.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_buddyui
    {
        public ulong id;
        public int new_fans;
        public int new_events;
        public int flower;
        public int flowertime;
        public int openui_time;
        public int new_flowers;
        public void Set(db_character_buddyui d)
        {
            id = d.id;
            new_fans = d.new_fans;
            new_events = d.new_events;
            flower = d.flower;
            flowertime = d.flowertime;
            openui_time = d.openui_time;
            new_flowers = d.new_flowers;
        }
    }
}
