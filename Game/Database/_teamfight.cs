/*
 * Holds one db_teamfight record as public fields. Set copies its id, match and five uint time
 * values straight across with no casts, and overwrites every field on each call.
 */
namespace Database
{
    using ProtoBuf;

    public class _teamfight
    {
        public uint id;
        public uint match;
        public uint start_time;
        public uint sign_time;
        public uint prepare_time;
        public uint result_time;
        public uint end_time;

        public void Set(game.net.data.StoC.db_teamfight d)
        {
            this.id = d.id;
            this.match = d.match;
            this.start_time = d.start_time;
            this.sign_time = d.sign_time;
            this.prepare_time = d.prepare_time;
            this.result_time = d.result_time;
            this.end_time = d.end_time;
        }
    }
}
