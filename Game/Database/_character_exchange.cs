/*
 * Copies exchange settings from a db_character_exchange record, narrowing is_auto to byte and
 * today_times to ushort while auto_money and refresh_time stay uint.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_exchange
    {
        public byte is_auto;
        public uint auto_money;
        public ushort today_times;
        public uint refresh_time;
        public void Set(db_character_exchange d)
        {
            is_auto = (byte)d.is_auto;
            auto_money = d.auto_money;
            today_times = (ushort)d.today_times;
            refresh_time = d.refresh_time;
        }
    }
}
