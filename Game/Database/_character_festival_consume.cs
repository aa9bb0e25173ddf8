/*
 * Holds a day, money and gold ints and an isgot flag, all copied by Set from a
 * db_character_festival_consume record with no conversion.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_festival_consume
    {
        public int day;
        public int money;
        public int gold;
        public bool isgot;
        public void Set(db_character_festival_consume d)
        {
            day = d.day;
            money = d.money;
            gold = d.gold;
            isgot = d.isgot;
        }
    }
}
