/*
 * Holds one db_teamfight_team record as public fields. Set overwrites all ten of them from d,
 * copying the ids, resource counts and times unchanged.
 */
namespace Database
{
    using ProtoBuf;

    public class _teamfight_team
    {
        public uint id;
        public uint match;
        public uint idmap;
        public uint resource_blue_count;
        public uint resource_red_count;
        public uint resource_time;
        public uint turret_time;
        public byte status;
        public byte level;
        public byte win_side;

        public void Set(game.net.data.StoC.db_teamfight_team d)
        {
            this.id = d.id;
            this.match = d.match;
            this.idmap = d.idmap;
            this.resource_blue_count = d.resource_blue_count;
            this.resource_red_count = d.resource_red_count;
            this.resource_time = d.resource_time;
            this.turret_time = d.turret_time;
            // status, level and win_side are narrowed to byte, so each must fit in 0 to 255 to
            // survive the copy; in an unchecked context a win_side of 257 would become 1.
            this.status = (byte) d.status;
            this.level = (byte) d.level;
            this.win_side = (byte) d.win_side;
        }
    }
}
