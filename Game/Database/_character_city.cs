/*
 * Holds city_level, narrowed to ushort, and refresh_time, both copied by Set from a
 * db_character_city record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_city
    {
        public ushort city_level;
        public uint refresh_time;
        public void Set(db_character_city d)
        {
            city_level = (ushort)d.city_level;
            refresh_time = d.refresh_time;
        }
    }
}
