/*
 * Copies two ulong ids and an int time from a db_character_contact record; Set converts none of
 * them.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_contact
    {
        public ulong id;
        public ulong contact;
        public int time;
        public void Set(db_character_contact d)
        {
            id = d.id;
            contact = d.contact;
            time = d.time;
        }
    }
}
