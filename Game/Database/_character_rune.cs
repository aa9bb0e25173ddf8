/*
 * Holds one rune id cast to byte and its uint count.
 */
namespace Database
{
    public class _character_rune
    {
        public byte id_rune;
        public uint num;

        public void Set(game.net.data.StoC.db_character_rune d)
        {
            id_rune = (byte)d.id_rune;
            num = d.num;
        }
    }
}
