/*
 * Holds research_count and research_style, narrowed to byte, and finished_time as int, all copied
 * by Set from a db_character_dongtian_research record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_dongtian_research
    {
        public byte research_count;
        public byte research_style;
        public int finished_time;
        public void Set(db_character_dongtian_research d)
        {
            research_count = (byte)d.research_count;
            research_style = (byte)d.research_style;
            finished_time = d.finished_time;
        }
    }
}
