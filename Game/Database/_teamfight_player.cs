/*
 * Holds one db_teamfight_player record as public fields, filled by Set from the received message.
 * Set copies the ids, name, score, icon and uint time values unchanged. It narrows level and
 * armyid to ushort and the counts, city fields and status to byte.
 */
namespace Database
{
    using ProtoBuf;

    public class _teamfight_player
    {
        public ulong iduser;
        public uint match;
        public uint idteam;
        public uint idserver;
        public uint battle_score;
        public ulong idguild;
        public string name;
        public uint icon;
        public ushort level;
        public ushort armyid;
        public bool sex;
        public byte side;
        public byte courage_count;
        public byte mine_blue_count;
        public byte mine_red_count;
        public byte city;
        public byte last_city;
        public byte dest_city;
        public byte status;
        public string next_citys;
        public uint next_city_time;
        public uint dest_city_time;
        public uint attack_cd;
        public uint status_time;
        public string legion;
        public string legion_save;

        public void Set(game.net.data.StoC.db_teamfight_player d)
        {
            this.iduser = d.iduser;
            this.match = d.match;
            this.idteam = d.idteam;
            this.idserver = d.idserver;
            this.battle_score = d.battle_score;
            this.idguild = d.idguild;
            this.name = d.name;
            this.icon = d.icon;
            // level and armyid are cast to ushort, so in an unchecked context a value above 65535
            // wraps modulo 65536; for example, 70000 becomes 4464.
            this.level = (ushort) d.level;
            this.armyid = (ushort) d.armyid;
            this.sex = d.sex;
            this.side = (byte) d.side;
            // These byte casts keep the low eight bits, so a count of 260 is stored as 4. city,
            // last_city, dest_city and status are held to the same 0 to 255 range.
            this.courage_count = (byte) d.courage_count;
            this.mine_blue_count = (byte) d.mine_blue_count;
            this.mine_red_count = (byte) d.mine_red_count;
            this.city = (byte) d.city;
            this.last_city = (byte) d.last_city;
            this.dest_city = (byte) d.dest_city;
            this.status = (byte) d.status;
            this.next_citys = d.next_citys;
            this.next_city_time = d.next_city_time;
            this.dest_city_time = d.dest_city_time;
            this.attack_cd = d.attack_cd;
            this.status_time = d.status_time;
        }
    }
}
