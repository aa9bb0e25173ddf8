/*
 * Holds one equipment item copied by Set from a db_character_equipment record, which is the only
 * code here that writes the fields. Ids, the enchant level and the slots are narrowed to byte,
 * idgeneral_template to ushort, and rank and the param groups to short, while exp stays int.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_equipment
    {
        public byte id;
        public byte idequipment_main;
        public byte idequipment_acc1;
        public byte idequipment_acc2;
        public bool isnew;
        public byte enchant_level;
        public ushort idgeneral_template;
        public int exp;
        public short rank;
        /// <summary>
        /// Each of the three params is spread over rank, level and temp fields here, plus a type
        /// and type_temp pair further down. Set copies all fifteen one by one, so adding a fourth
        /// param needs new fields and new lines in Set.
        /// </summary>
        public short param1_rank;
        public short param1_level;
        public short param1_temp;
        public short param2_rank;
        public short param2_level;
        public short param2_temp;
        public short param3_rank;
        public short param3_level;
        public short param3_temp;
        public short param1_type;
        public short param2_type;
        public short param3_type;
        public short param1_type_temp;
        public short param2_type_temp;
        public short param3_type_temp;
        /// <summary>
        /// slot_num is a separate byte next to slot1 through slot8, and Set copies all eight slots
        /// whatever slot_num holds.
        /// </summary>
        public byte slot_num;
        public byte slot1;
        public byte slot2;
        public byte slot3;
        public byte slot4;
        public byte slot5;
        public byte slot6;
        public byte slot7;
        public byte slot8;
        public void Set(db_character_equipment d)
        {
            id = (byte)d.id;
            idequipment_main = (byte)d.idequipment_main;
            idequipment_acc1 = (byte)d.idequipment_acc1;
            idequipment_acc2 = (byte)d.idequipment_acc2;
            isnew = d.isnew;
            enchant_level = (byte)d.enchant_level;
            idgeneral_template = (ushort)d.idgeneral_template;
            exp = d.exp;
            rank = (short)d.rank;
            param1_rank = (short)d.param1_rank;
            param1_level = (short)d.param1_level;
            param1_temp = (short)d.param1_temp;
            param2_rank = (short)d.param2_rank;
            param2_level = (short)d.param2_level;
            param2_temp = (short)d.param2_temp;
            param3_rank = (short)d.param3_rank;
            param3_level = (short)d.param3_level;
            param3_temp = (short)d.param3_temp;
            param1_type = (short)d.param1_type;
            param2_type = (short)d.param2_type;
            param3_type = (short)d.param3_type;
            param1_type_temp = (short)d.param1_type_temp;
            param2_type_temp = (short)d.param2_type_temp;
            param3_type_temp = (short)d.param3_type_temp;
            slot_num = (byte)d.slot_num;
            // In an unchecked context, a slot value of 256 becomes 0 after the byte cast.
            slot1 = (byte)d.slot1;
            slot2 = (byte)d.slot2;
            slot3 = (byte)d.slot3;
            slot4 = (byte)d.slot4;
            slot5 = (byte)d.slot5;
            slot6 = (byte)d.slot6;
            slot7 = (byte)d.slot7;
            slot8 = (byte)d.slot8;
        }
    }
}
