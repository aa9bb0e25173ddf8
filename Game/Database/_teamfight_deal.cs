/*
 * Holds one db_teamfight_deal record as public fields, which Set overwrites from the received
 * message.
 */
namespace Database
{
    using ProtoBuf;

    public class _teamfight_deal
    {
        public uint idteam;
        public uint match;
        public ulong iduser;
        public uint id;
        public byte type;
        public string content;
        public bool finished;

        public void Set(game.net.data.StoC.db_teamfight_deal d)
        {
            this.idteam = d.idteam;
            this.match = d.match;
            this.iduser = d.iduser;
            this.id = d.id;
            // type is narrowed to a byte, so a source value above 255 loses its high bits. content
            // shares the same string reference as d.content.
            this.type = (byte) d.type;
            this.content = d.content;
            this.finished = d.finished;
        }
    }
}
