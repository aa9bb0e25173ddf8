/*
 * Holds one newbie quest id with its finish and got markers. These markers are signed bytes, so
 * values above 127 turn negative.
 */
namespace Database
{
    public class _character_newbie_quest
    {
        public ushort idnewbie_quest;
        public sbyte isfinish;
        public sbyte isgot;

        public void Set(game.net.data.StoC.db_character_newbie_quest d)
        {
            idnewbie_quest = (ushort)d.idnewbie_quest;
            isfinish = (sbyte)d.isfinish;
            isgot = (sbyte)d.isgot;
        }
    }
}
