/*
 * Records whether one campaign star award id has been got, and Set sets both fields.
 */
namespace Database
{
    public class _character_star_awards
    {
        public ushort idcampaign_star_awards;
        public bool got;

        public void Set(game.net.data.StoC.db_character_star_awards d)
        {
            idcampaign_star_awards = (ushort)d.idcampaign_star_awards;
            got = d.got;
        }
    }
}
