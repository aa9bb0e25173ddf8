/*
 * Copies a gift code string, ZONEID and idgift_template from a db_character_gift record; Set
 * converts none of them.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_gift
    {
        public string code;
        public uint ZONEID;
        public uint idgift_template;
        public void Set(db_character_gift d)
        {
            code = d.code;
            ZONEID = d.ZONEID;
            idgift_template = d.idgift_template;
        }
    }
}
