/*
 * Gathers three character values from db_character_misc_data. Set writes all three, casting the
 * achievement id to ushort and the duel permission to byte.
 */
namespace Database
{
    public class _character_misc_data
    {
        public ushort active_achievement;
        public uint monster_assist_count;
        public byte simple_duel_permission;

        public void Set(game.net.data.StoC.db_character_misc_data d)
        {
            active_achievement = (ushort)d.active_achievement;
            monster_assist_count = d.monster_assist_count;
            simple_duel_permission = (byte)d.simple_duel_permission;
        }
    }
}
