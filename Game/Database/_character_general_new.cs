/*
 * Holds one idgeneral_template, narrowed to short by Set from a db_character_general_new record.
 */
using game.net.data.StoC;
using ProtoBuf;
namespace Database
{
    public class _character_general_new
    {
        public short idgeneral_template;
        public void Set(db_character_general_new d)
        {
            idgeneral_template = (short)d.idgeneral_template;
        }
    }
}
