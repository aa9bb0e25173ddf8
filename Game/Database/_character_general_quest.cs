/*
 * Copies a general quest id, narrowed to ushort, and its complete_flag from a
 * db_character_general_quest record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_general_quest
    {
        public ushort idgeneral_quest;
        public bool complete_flag;
        public void Set(db_character_general_quest d)
        {
            idgeneral_quest = (ushort)d.idgeneral_quest;
            complete_flag = d.complete_flag;
        }
    }
}
