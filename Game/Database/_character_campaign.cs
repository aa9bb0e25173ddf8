/*
 * Holds the per-campaign state copied by Set from a db_character_campaign record: flags stay bool,
 * the two times stay uint, and the counters and levels are narrowed.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_campaign
    {
        public ushort idcampaign;
        public bool visible;
        public bool unlocked;
        public bool finished;
        public byte killed_count;
        public byte myversion;
        public bool first;
        public byte reset_count;
        public byte star_level;
        public uint next_refresh_time;
        public uint end_time;
        public void Set(db_character_campaign d)
        {
            // idcampaign is cast to ushort, while killed_count, myversion, reset_count and
            // star_level are cast to byte, so in an unchecked context a reset_count of 256 would
            // read back as 0.
            idcampaign = (ushort)d.idcampaign;
            visible = d.visible;
            unlocked = d.unlocked;
            finished = d.finished;
            killed_count = (byte)d.killed_count;
            myversion = (byte)d.myversion;
            first = d.first;
            reset_count = (byte)d.reset_count;
            star_level = (byte)d.star_level;
            next_refresh_time = d.next_refresh_time;
            end_time = d.end_time;
        }
    }
}
