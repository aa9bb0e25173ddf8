/*
 * Pairs a hint type byte with a signed short id, and Set casts both.
 */
namespace Database
{
    public class _character_newhint
    {
        public byte type;
        public short newid;

        public void Set(game.net.data.StoC.db_character_newhint d)
        {
            type = (byte)d.type;
            newid = (short)d.newid;
        }
    }
}
