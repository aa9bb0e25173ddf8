/*
 * Holds one sky tower formation slot: hp, general template id, location and a battle_general
 * string, copied from db_character_skytower_formation by Set.
 */
namespace Database
{
    public class _character_skytower_formation
    {
        public uint hp;
        public ushort idgeneral_template;
        public byte location;
        public string battle_general;

        public void Set(game.net.data.StoC.db_character_skytower_formation d)
        {
            hp = d.hp;
            idgeneral_template = (ushort)d.idgeneral_template;
            location = (byte)d.location;
            battle_general = d.battle_general;
        }
    }
}
