/*
 * Holds one city event entry copied by Set from a db_character_city_event record, narrowing both
 * ids to ushort and current_stage to byte while score and timestamp stay int.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_city_event
    {
        public ushort id;
        public ushort idcity_event;
        public byte current_stage;
        public bool finished;
        public bool opened;
        public int score;
        public int timestamp;
        public void Set(db_character_city_event d)
        {
            id = (ushort)d.id;
            idcity_event = (ushort)d.idcity_event;
            current_stage = (byte)d.current_stage;
            finished = d.finished;
            opened = d.opened;
            score = d.score;
            timestamp = d.timestamp;
        }
    }
}
