/*
 * Holds one db_teamfight_city record. Set overwrites all six fields from d, narrows side to a byte
 * and takes the legion string by reference.
 */
namespace Database
{
    using ProtoBuf;

    public class _teamfight_city
    {
        public uint idteam;
        public uint match;
        public uint idcity;
        public byte side;
        public bool isbattle;
        public string legion;

        public void Set(game.net.data.StoC.db_teamfight_city d)
        {
            this.idteam = d.idteam;
            this.match = d.match;
            this.idcity = d.idcity;
            this.side = (byte) d.side;
            this.isbattle = d.isbattle;
            this.legion = d.legion;
        }
    }
}
