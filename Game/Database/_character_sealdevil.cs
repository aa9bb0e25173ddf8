/*
 * Holds a stage and step pair, each cast to byte by Set.
 */
namespace Database
{
    public class _character_sealdevil
    {
        public byte idstage;
        public byte idstep;

        public void Set(game.net.data.StoC.db_character_sealdevil d)
        {
            idstage = (byte)d.idstage;
            idstep = (byte)d.idstep;
        }
    }
}
