/*
 * Holds one spirit beast's growth data from db_character_spirit: level, five skill slots,
 * comprehend level, experience, training counters and skill money. Set overwrites all twelve
 * fields in one pass.
 */
namespace Database
{
    public class _character_spirit
    {
        public byte idspirit_beast;
        public byte level;
        /// <summary>
        /// The five skill slots are separate ushort fields, so adding a sixth needs a new field and
        /// a new line in Set.
        /// </summary>
        public ushort skill1;
        public ushort skill2;
        public ushort skill3;
        public ushort skill4;
        public ushort skill5;
        public byte comprehend_level;
        public uint experience;
        public byte fruit_training_count;
        public byte gold_training_count;
        public uint skill_money;

        public void Set(game.net.data.StoC.db_character_spirit d)
        {
            idspirit_beast = (byte)d.idspirit_beast;
            level = (byte)d.level;
            skill1 = (ushort)d.skill1;
            skill2 = (ushort)d.skill2;
            skill3 = (ushort)d.skill3;
            skill4 = (ushort)d.skill4;
            skill5 = (ushort)d.skill5;
            comprehend_level = (byte)d.comprehend_level;
            experience = d.experience;
            fruit_training_count = (byte)d.fruit_training_count;
            gold_training_count = (byte)d.gold_training_count;
            skill_money = d.skill_money;
        }
    }
}
