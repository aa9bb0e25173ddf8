/*
 * Holds one general's record, which Set copies from a db_character_general record. The template
 * ids, level and activeskill are narrowed to ushort and upgrade_lv to byte, while experience,
 * upgrade_exp and both flags keep their width; a level of 65536 would become 0 in an unchecked
 * context.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_general
    {
        public ushort idgeneral_template;
        public ushort idarmy_template;
        public int experience;
        public bool insquad;
        public bool isMainCharacter;
        public ushort level;
        public ushort activeskill;
        public byte upgrade_lv;
        public uint upgrade_exp;
        public void Set(db_character_general d)
        {
            idgeneral_template = (ushort)d.idgeneral_template;
            idarmy_template = (ushort)d.idarmy_template;
            experience = d.experience;
            insquad = d.insquad;
            isMainCharacter = d.isMainCharacter;
            level = (ushort)d.level;
            activeskill = (ushort)d.activeskill;
            upgrade_lv = (byte)d.upgrade_lv;
            upgrade_exp = d.upgrade_exp;
        }
    }
}
