/*
 * Wraps one skill id, cast to ushort by Set.
 */
namespace Database
{
    public class _character_skill
    {
        public ushort idskill;

        public void Set(game.net.data.StoC.db_character_skill d)
        {
            idskill = (ushort)d.idskill;
        }
    }
}
