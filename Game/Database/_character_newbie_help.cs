/*
 * Wraps one newbie help id, cast to ushort by Set from db_character_newbie_help.
 */
namespace Database
{
    public class _character_newbie_help
    {
        public ushort idnewbie_help;

        public void Set(game.net.data.StoC.db_character_newbie_help d)
        {
            idnewbie_help = (ushort)d.idnewbie_help;
        }
    }
}
