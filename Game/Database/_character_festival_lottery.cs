/*
 * Holds one festival lottery entry copied by Set from a db_character_festival_lottery record;
 * idfestival is narrowed to ushort and the three int counters are copied as they are.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_festival_lottery
    {
        public ushort idfestival;
        public int refresh_times_left;
        public int draw_times;
        public int online_bonus_times;
        public void Set(db_character_festival_lottery d)
        {
            idfestival = (ushort)d.idfestival;
            refresh_times_left = d.refresh_times_left;
            draw_times = d.draw_times;
            online_bonus_times = d.online_bonus_times;
        }
    }
}
