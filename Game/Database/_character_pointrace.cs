/*
 * Holds a character's point race standing from db_character_pointrace: its group, challenge and
 * refresh counters, rank, points, time and a got flag. Set replaces all eight fields.
 */
namespace Database
{
    public class _character_pointrace
    {
        public ushort group_id;
        /// <summary>
        /// These byte counters would store 0 for a source of 256.
        /// </summary>
        public byte challenge_count;
        public byte challenge_buy;
        public uint rank;
        public uint point;
        public uint time;
        public byte refresh_count;
        public bool isgot;

        public void Set(game.net.data.StoC.db_character_pointrace d)
        {
            group_id = (ushort)d.group_id;
            challenge_count = (byte)d.challenge_count;
            challenge_buy = (byte)d.challenge_buy;
            rank = d.rank;
            point = d.point;
            time = d.time;
            refresh_count = (byte)d.refresh_count;
            isgot = d.isgot;
        }
    }
}
