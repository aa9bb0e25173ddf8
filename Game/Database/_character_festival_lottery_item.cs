/*
 * Holds one lottery item slot copied by Set from a db_character_festival_lottery_item record. id
 * and idfestival are narrowed to ushort and idtreasure_type and quality to byte, while the params,
 * taken and id_template keep their width.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_festival_lottery_item
    {
        public int param0;
        public int param1;
        public ushort id;
        public ushort idfestival;
        public byte idtreasure_type;
        public byte quality;
        public bool taken;
        public uint id_template;
        public void Set(db_character_festival_lottery_item d)
        {
            param0 = d.param0;
            param1 = d.param1;
            id = (ushort)d.id;
            idfestival = (ushort)d.idfestival;
            idtreasure_type = (byte)d.idtreasure_type;
            quality = (byte)d.quality;
            taken = d.taken;
            id_template = d.id_template;
        }
    }
}
