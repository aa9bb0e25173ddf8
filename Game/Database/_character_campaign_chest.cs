/*
 * Stores a chest id and its flag, both narrowed to byte by Set from a db_character_campaign_chest
 * record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_campaign_chest
    {
        public byte idchest;
        public byte flag;
        public void Set(db_character_campaign_chest d)
        {
            idchest = (byte)d.idchest;
            flag = (byte)d.flag;
        }
    }
}
