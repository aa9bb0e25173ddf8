/*
 * Holds one resource report from db_character_resource_report: its id, resource template, rob
 * count, a type string, yield and a discard flag.
 */
namespace Database
{
    public class _character_resource_report
    {
        public ushort id;
        public byte idresource_template;
        public byte rob_count;
        public string type;
        public int yield;
        public bool isdiscard;

        public void Set(game.net.data.StoC.db_character_resource_report d)
        {
            id = (ushort)d.id;
            idresource_template = (byte)d.idresource_template;
            // The byte cast means a source of 256 robs would store 0.
            rob_count = (byte)d.rob_count;
            type = d.type;
            yield = d.yield;
            isdiscard = d.isdiscard;
        }
    }
}
