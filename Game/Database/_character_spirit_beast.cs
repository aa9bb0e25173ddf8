/*
 * Wraps one spirit beast id, cast to byte by Set.
 */
namespace Database
{
    public class _character_spirit_beast
    {
        public byte idspirit_beast;

        public void Set(game.net.data.StoC.db_character_spirit_beast d)
        {
            idspirit_beast = (byte)d.idspirit_beast;
        }
    }
}
