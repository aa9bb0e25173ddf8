/*
 * Wraps a single ushort id copied from db_character_hero_treasure by Set.
 */
namespace Database
{
    public class _character_hero_treasure
    {
        public ushort idheroshop;

        public void Set(game.net.data.StoC.db_character_hero_treasure d)
        {
            idheroshop = (ushort)d.idheroshop;
        }
    }
}
