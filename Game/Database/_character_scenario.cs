/*
 * Wraps one uint scenario id copied by Set.
 */
namespace Database
{
    public class _character_scenario
    {
        public uint idscenario;

        public void Set(game.net.data.StoC.db_character_scenario d)
        {
            idscenario = d.idscenario;
        }
    }
}
