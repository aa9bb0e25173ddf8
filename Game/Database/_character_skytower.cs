/*
 * Holds a character's sky tower progress from db_character_skytower: challenge count, template and
 * max tower ids, initiative, current formation and floor, and recover and revive counts. Set
 * overwrites all eight fields.
 */
namespace Database
{
    public class _character_skytower
    {
        public int challenge_times;
        public ushort idskytower_template;
        public ushort max_skytower;
        public ushort initiative;
        public byte current_formation;
        /// <summary>
        /// This is a byte floor, so 256 from the source would store floor 0.
        /// </summary>
        public byte current_floor;
        public byte hp_recover_num;
        public byte revive_num;

        public void Set(game.net.data.StoC.db_character_skytower d)
        {
            challenge_times = d.challenge_times;
            idskytower_template = (ushort)d.idskytower_template;
            max_skytower = (ushort)d.max_skytower;
            initiative = (ushort)d.initiative;
            current_formation = (byte)d.current_formation;
            current_floor = (byte)d.current_floor;
            hp_recover_num = (byte)d.hp_recover_num;
            revive_num = (byte)d.revive_num;
        }
    }
}
