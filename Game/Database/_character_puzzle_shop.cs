/*
 * Holds the puzzle shop's times count and hero_token value, both uint, copied by Set.
 */
namespace Database
{
    public class _character_puzzle_shop
    {
        public uint times;
        public uint hero_token;

        public void Set(game.net.data.StoC.db_character_puzzle_shop d)
        {
            times = d.times;
            hero_token = d.hero_token;
        }
    }
}
