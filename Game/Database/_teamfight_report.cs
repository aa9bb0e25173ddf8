/*
 * Holds one db_teamfight_report record as public fields. Set overwrites all eleven of them from d,
 * copying each value unchanged except other_level, which is narrowed to ushort.
 */
namespace Database
{
    using ProtoBuf;

    public class _teamfight_report
    {
        public ulong iduser;
        public ulong idother;
        public uint id;
        public uint idteam;
        public uint time;
        public ulong idreport;
        public bool isattack;
        public bool iswin;
        public bool ispvp;
        public ushort other_level;
        public string other_name;

        public void Set(game.net.data.StoC.db_teamfight_report d)
        {
            this.iduser = d.iduser;
            this.idother = d.idother;
            this.id = d.id;
            this.idteam = d.idteam;
            this.time = d.time;
            this.idreport = d.idreport;
            this.isattack = d.isattack;
            this.iswin = d.iswin;
            this.ispvp = d.ispvp;
            // In an unchecked context, values above 65535 wrap here, so an other_level of 65536
            // would read back as 0.
            this.other_level = (ushort) d.other_level;
            this.other_name = d.other_name;
        }
    }
}
