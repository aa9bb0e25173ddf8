/*
 * Holds a days counter, a byte got value and an end flag, copied by Set.
 */
namespace Database
{
    public class _character_sevenday
    {
        public uint days;
        public byte got;
        public bool isend;

        public void Set(game.net.data.StoC.db_character_sevenday d)
        {
            days = d.days;
            got = (byte)d.got;
            isend = d.isend;
        }
    }
}
