/*
 * Holds one treasure slot copied by Set from a db_character_campaign_auto_treasure record;
 * location and idtreasure_type are narrowed to byte, while param0, param1 and experience are
 * copied as int.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_campaign_auto_treasure
    {
        public byte location;
        public bool taked;
        public byte idtreasure_type;
        public int param0;
        public int param1;
        public int experience;
        public void Set(db_character_campaign_auto_treasure d)
        {
            location = (byte)d.location;
            taked = d.taked;
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            experience = d.experience;
        }
    }
}
