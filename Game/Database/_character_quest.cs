/*
 * Holds one quest's progress from db_character_quest. Set overwrites the id, refresh time,
 * condition parameter, condition flag and state.
 */
namespace Database
{
    public class _character_quest
    {
        public ushort idquest;
        public int refresh_time;
        public int condition_param;
        public bool condition_flag;
        public bool state;

        public void Set(game.net.data.StoC.db_character_quest d)
        {
            // The ushort cast keeps only the low 16 bits of a wider id.
            idquest = (ushort)d.idquest;
            refresh_time = d.refresh_time;
            condition_param = d.condition_param;
            condition_flag = d.condition_flag;
            state = d.state;
        }
    }
}
