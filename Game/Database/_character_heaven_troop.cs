/*
 * Holds one heaven troop's level, id and two state flags, each overwritten from
 * db_character_heaven_troop when Set is called.
 */
namespace Database
{
    public class _character_heaven_troop
    {
        public ushort level;
        public byte idtroop;
        public bool canattack;
        public bool killed;

        public void Set(game.net.data.StoC.db_character_heaven_troop d)
        {
            level = (ushort)d.level;
            idtroop = (byte)d.idtroop;
            canattack = d.canattack;
            killed = d.killed;
        }
    }
}
