/*
 * Holds one system mail's id and timestamp with its read, trash and taken flags. Unlike player
 * mail, idmail is a uint here and nothing is narrowed.
 */
namespace Database
{
    public class _character_system_mail
    {
        public uint idmail;
        public uint timestamp;
        public bool read;
        public bool trash;
        public bool taken;

        public void Set(game.net.data.StoC.db_character_system_mail d)
        {
            idmail = d.idmail;
            timestamp = d.timestamp;
            read = d.read;
            trash = d.trash;
            taken = d.taken;
        }
    }
}
