/*
 * Holds nine uint values from db_character_nation_gold, one for each named action such as match,
 * stamina and relive. Set assigns each one without a cast, so every source converts to uint
 * implicitly and nothing is narrowed here.
 */
namespace Database
{
    public class _character_nation_gold
    {
        public uint match;
        public uint stamina;
        public uint rapid;
        public uint relive;
        public uint contribute;
        public uint callphantom;
        public uint summon;
        public uint dueltime;
        public uint formationsee;

        public void Set(game.net.data.StoC.db_character_nation_gold d)
        {
            match = d.match;
            stamina = d.stamina;
            rapid = d.rapid;
            relive = d.relive;
            contribute = d.contribute;
            callphantom = d.callphantom;
            summon = d.summon;
            dueltime = d.dueltime;
            formationsee = d.formationsee;
        }
    }
}
