/*
 * Holds one newbie troop award id and whether it is finished, both copied by Set.
 */
namespace Database
{
    public class _character_newbie_troop
    {
        public ushort idnewbie_troop_award;
        public bool finish;

        public void Set(game.net.data.StoC.db_character_newbie_troop d)
        {
            idnewbie_troop_award = (ushort)d.idnewbie_troop_award;
            finish = d.finish;
        }
    }
}
