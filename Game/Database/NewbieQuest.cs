/*
 * Newbie quest record, built either from a server quest parameter or from an id alone.
 */
using game.net.data.StoC;

namespace Database
{
    public class NewbieQuest : _character_newbie_quest
    {
        public NewbieQuest(NewbieQuestParam p)
            : base()
        {
            this.idnewbie_quest = (ushort)p.questid;
            this.isfinish = (sbyte)p.finished;
            this.isgot = (sbyte)p.got;
        }

        /// <summary>
        /// Starts with isfinish and isgot both at 0.
        /// </summary>
        public NewbieQuest(ushort id)
        {
            this.idnewbie_quest = id;
            this.isfinish = 0;
            this.isgot = 0;
        }
    }
}
