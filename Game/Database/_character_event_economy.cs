/*
 * Holds an event id, a byte category, a type string and a count, all copied by Set from a
 * db_character_event_economy record; type keeps the same string reference.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_event_economy
    {
        public uint idevent;
        public byte category;
        public string type;
        public uint count;
        public void Set(db_character_event_economy d)
        {
            idevent = d.idevent;
            category = (byte)d.category;
            type = d.type;
            count = d.count;
        }
    }
}
