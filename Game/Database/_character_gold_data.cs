/*
 * Holds one gold record copied by Set from a db_character_gold_data record; date, charge, spent,
 * possession and bonus stay int, and only vip_day and vip_month are narrowed to byte.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_gold_data
    {
        public int date;
        public int charge;
        public int spent;
        public int possession;
        public int bonus;
        public byte vip_day;
        public byte vip_month;
        public void Set(db_character_gold_data d)
        {
            date = d.date;
            charge = d.charge;
            spent = d.spent;
            possession = d.possession;
            bonus = d.bonus;
            vip_day = (byte)d.vip_day;
            vip_month = (byte)d.vip_month;
        }
    }
}
