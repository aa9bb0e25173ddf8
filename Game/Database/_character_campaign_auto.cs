/*
 * Copies an auto-run campaign entry from a db_character_campaign_auto record, keeping start_time
 * as uint and narrowing idcampaign to ushort and the troop id and counts to byte.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_campaign_auto
    {
        public ushort idcampaign;
        public byte idtroop;
        public byte count;
        public byte max;
        public bool anecdote;
        public byte material_times;
        public uint start_time;
        public void Set(db_character_campaign_auto d)
        {
            idcampaign = (ushort)d.idcampaign;
            idtroop = (byte)d.idtroop;
            count = (byte)d.count;
            max = (byte)d.max;
            anecdote = d.anecdote;
            material_times = (byte)d.material_times;
            start_time = d.start_time;
        }
    }
}
