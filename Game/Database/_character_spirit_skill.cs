/*
 * Wraps one spirit skill id, cast to byte by Set.
 */
namespace Database
{
    public class _character_spirit_skill
    {
        public byte idskill;

        public void Set(game.net.data.StoC.db_character_spirit_skill d)
        {
            idskill = (byte)d.idskill;
        }
    }
}
