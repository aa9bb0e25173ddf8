/*
 * Holds one spirit spec type with its ushort level and signed int experience, copied by Set.
 */
namespace Database
{
    public class _character_spirit_spec
    {
        public byte spec_type;
        public ushort spec_level;
        public int spec_exp;

        public void Set(game.net.data.StoC.db_character_spirit_spec d)
        {
            spec_type = (byte)d.spec_type;
            spec_level = (ushort)d.spec_level;
            spec_exp = d.spec_exp;
        }
    }
}
