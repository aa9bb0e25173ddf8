/*
 * Holds one player mail's header and body from db_character_mail. Set overwrites all ten fields,
 * including the read, trash, taken and attach flags.
 */
namespace Database
{
    public class _character_mail
    {
        /// <summary>
        /// If the source id is wider, only 16 bits are kept, so 65536 would read back as 0.
        /// </summary>
        public ushort idmail;
        public byte type;
        public ulong idsender;
        public string title;
        public string content;
        public uint timestamp;
        public bool read;
        public bool trash;
        public bool taken;
        public bool attach;

        public void Set(game.net.data.StoC.db_character_mail d)
        {
            idmail = (ushort)d.idmail;
            type = (byte)d.type;
            idsender = d.idsender;
            title = d.title;
            content = d.content;
            timestamp = d.timestamp;
            read = d.read;
            trash = d.trash;
            taken = d.taken;
            attach = d.attach;
        }
    }
}
