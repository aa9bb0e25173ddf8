/*
 * Holds a formation template id, a formspot and a general template id, all copied by Set from a
 * db_character_general_location record; idgeneral_template here is short, so it is signed and tops
 * out at 32767.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_general_location
    {
        public byte idformation_template;
        public byte formspot;
        public short idgeneral_template;
        public void Set(db_character_general_location d)
        {
            idformation_template = (byte)d.idformation_template;
            formspot = (byte)d.formspot;
            idgeneral_template = (short)d.idgeneral_template;
        }
    }
}
