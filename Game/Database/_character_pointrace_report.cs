/*
 * Holds one point race battle record: idother, the battle report id, the time, the win flag and
 * the rank. Set assigns each without a cast.
 */
namespace Database
{
    public class _character_pointrace_report
    {
        public ulong idother;
        public ulong idbattle_report;
        public uint time;
        public bool iswin;
        public uint rank;

        public void Set(game.net.data.StoC.db_character_pointrace_report d)
        {
            idother = d.idother;
            idbattle_report = d.idbattle_report;
            time = d.time;
            iswin = d.iswin;
            rank = d.rank;
        }
    }
}
