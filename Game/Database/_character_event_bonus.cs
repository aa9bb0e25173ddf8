/*
 * Copies an event id, a stage narrowed to byte and the isgot flag from a db_character_event_bonus
 * record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_event_bonus
    {
        public uint idevent;
        public byte stage;
        public bool isgot;
        public void Set(db_character_event_bonus d)
        {
            idevent = d.idevent;
            stage = (byte)d.stage;
            isgot = d.isgot;
        }
    }
}
