/*
 * Holds one event entry copied by Set from a db_character_event record; only id is narrowed, to
 * ushort, while time, eventid, param, operaterid and the two flags are copied as they are.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_event
    {
        public ushort id;
        public uint time;
        public uint eventid;
        public int param;
        public ulong operaterid;
        public bool isread;
        public bool isonline;
        public void Set(db_character_event d)
        {
            id = (ushort)d.id;
            time = d.time;
            eventid = d.eventid;
            param = d.param;
            operaterid = d.operaterid;
            isread = d.isread;
            isonline = d.isonline;
        }
    }
}
