/*
 * Holds a selected general template id, narrowed to ushort, and its is_dead flag, both copied from
 * a db_character_general_star_selected_gen record.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_general_star_selected_gen
    {
        public ushort idgeneral_template;
        public bool is_dead;
        public void Set(db_character_general_star_selected_gen d)
        {
            idgeneral_template = (ushort)d.idgeneral_template;
            is_dead = d.is_dead;
        }
    }
}
