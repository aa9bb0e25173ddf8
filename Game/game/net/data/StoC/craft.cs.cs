#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    /// <summary>
    /// One server entry of four fields, numbered 1 to 4. A list of these travels inside
    /// CraftServers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftServer")]
    public class CraftServer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds any fields read from the wire that this class does not declare, so they are
        /// written back if the object is serialized again. It stays null until protobuf-net asks
        /// for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private uint _id = default;
        /// <summary>
        /// TwosComplement on an unsigned member gives a plain varint. For example, id 100 takes one
        /// byte after the tag and id 300 takes two. An id of 0 equals the DefaultValue and is not
        /// written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as the empty string, and the DefaultValue is also "", so an empty name is never
        /// written. A reader that receives no field 2 keeps "".
        /// </summary>
        private string _channel_name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"channel_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string channel_name
        {
            get { return _channel_name; }
            set { _channel_name = value; }
        }

        private string _server_name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"server_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server_name
        {
            get { return _server_name; }
            set { _server_name = value; }
        }

        /// <summary>
        /// Encoded like id. The server_sid in CraftPlayer has the same name and type but a
        /// different field number (8 there, 4 here), so the numbers cannot be copied between the
        /// two classes.
        /// </summary>
        private uint _server_sid = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_sid
        {
            get { return _server_sid; }
            set { _server_sid = value; }
        }

        /// <summary>
        /// Explicit IExtensible member that protobuf-net calls to reach extensionObject. With
        /// createIfMissing false it can return null; with true it creates the store on first use
        /// and keeps it in the field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapper that sends a list of CraftServer as one message. Each entry is written as its own
    /// field 1 item, and an empty list writes nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftServers")]
    public class CraftServers : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills this same instance.
        /// Merging a second message into an object that already holds entries appends to them
        /// rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CraftServer> _servers = new global::System.Collections.Generic.List<CraftServer>();
        [global::ProtoBuf.ProtoMember(1, Name = @"servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CraftServer> servers
        {
            get { return _servers; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One report row. It has two 64-bit user ids (iduser and idother), craft_type, turn and round
    /// as plain numbers, two flags, a time value, its own idreport (CraftTurn carries a field with
    /// the same name) and other_name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftReport")]
    public class CraftReport : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private ulong _iduser = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }

        private ulong _idother = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }

        /// <summary>
        /// This is a uint, not a CRAFTTYPE. To compare it with CraftPlayer.CRAFTTYPE, cast it: for
        /// example, 7 casts to R_TEAMA, which the names below also call ROUND_ATTACK and
        /// ARENA_A_16.
        /// </summary>
        private uint _craft_type = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint craft_type
        {
            get { return _craft_type; }
            set { _craft_type = value; }
        }

        private uint _turn = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint turn
        {
            get { return _turn; }
            set { _turn = value; }
        }

        private uint _round = default;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }

        /// <summary>
        /// A false flag equals its DefaultValue and is omitted, so a reader cannot tell a false
        /// sent by the server from a field that was never sent. Both read as false.
        /// </summary>
        private bool _isattack = default;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isattack
        {
            get { return _isattack; }
            set { _isattack = value; }
        }

        private bool _iswin = default;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }

        /// <summary>
        /// Unsigned 32-bit, so it ranges from 0 to 4294967295. This class fixes no unit for it, and
        /// a zero is never written.
        /// </summary>
        private uint _time = default;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// A 64-bit id encoded as a varint. Values of 2^63 or more take the full ten bytes on the
        /// wire, while small ids take one or two.
        /// </summary>
        private ulong _idreport = default;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }

        /// <summary>
        /// Field 10 is the last member of this message. A new member would need a number not
        /// already used here.
        /// </summary>
        private string _other_name = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"other_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string other_name
        {
            get { return _other_name; }
            set { _other_name = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapper that sends a list of CraftReport as one message under repeated field 1, the same
    /// pattern as CraftServers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftReports")]
    public class CraftReports : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Filled in place like the other wrapper lists, so a merge adds rows to any that are
        /// already here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CraftReport> _reports = new global::System.Collections.Generic.List<CraftReport>();
        [global::ProtoBuf.ProtoMember(1, Name = @"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CraftReport> reports
        {
            get { return _reports; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One player entry: identity, level and three battle numbers, the server it belongs to, its
    /// position given by craft_type, seat, turn and round, plus status, support, icon and
    /// general_count. It also declares the two nested enums that its numeric craft_type and status
    /// values can be cast to.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftPlayer")]
    public class CraftPlayer : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Only the nine members from 1 to 9 carry ProtoEnum attributes. NONE and the screen names
        /// below reuse those numbers, so LADDER_ATTACK, TEAM_A_16 and L_TEAMA are all 3.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CRAFTTYPE")]
        public enum CRAFTTYPE
        {

            /// <summary>
            /// The L_ members take values 1 to 4 and the R_ members 5 to 8, so a range test such as
            /// value &gt;= 5 &amp;&amp; value &lt;= 8 selects the R_ group.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"L_TRIALA", Value = 1)]
            L_TRIALA = 1,

            [global::ProtoBuf.ProtoEnum(Name = @"L_TRIALB", Value = 2)]
            L_TRIALB = 2,

            [global::ProtoBuf.ProtoEnum(Name = @"L_TEAMA", Value = 3)]
            L_TEAMA = 3,

            [global::ProtoBuf.ProtoEnum(Name = @"L_TEAMB", Value = 4)]
            L_TEAMB = 4,

            [global::ProtoBuf.ProtoEnum(Name = @"R_TRIALA", Value = 5)]
            R_TRIALA = 5,

            [global::ProtoBuf.ProtoEnum(Name = @"R_TRIALB", Value = 6)]
            R_TRIALB = 6,

            [global::ProtoBuf.ProtoEnum(Name = @"R_TEAMA", Value = 7)]
            R_TEAMA = 7,

            [global::ProtoBuf.ProtoEnum(Name = @"R_TEAMB", Value = 8)]
            R_TEAMB = 8,

            /// <summary>
            /// No screen name below refers to 9, and this enum has no B member at that level.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"W_TEAMA", Value = 9)]
            W_TEAMA = 9,

            // The screens' names for the bracket of a report: LADDER (local) and TEAM_16 (world) before
            // the R_ phase, ROUND and ARENA_16 in it; ATTACK and A for side A, DEFENCE and B for side B.
            NONE = 0,
            /// <summary>
            /// Several names share one value, so Enum.ToString and the debugger show only one of
            /// them for 3, 4, 7 or 8, and which one is not guaranteed. Compare by value, not by
            /// name.
            /// </summary>
            LADDER_ATTACK = L_TEAMA, LADDER_DEFENCE = L_TEAMB, ROUND_ATTACK = R_TEAMA, ROUND_DEFENCE = R_TEAMB,
            /// <summary>
            /// This line repeats the line above value for value: TEAM_A_16 equals LADDER_ATTACK and
            /// ARENA_B_16 equals ROUND_DEFENCE. A switch therefore cannot list both names of a pair
            /// as separate cases, because that would be a duplicate case label.
            /// </summary>
            TEAM_A_16 = L_TEAMA, TEAM_B_16 = L_TEAMB, ARENA_A_16 = R_TEAMA, ARENA_B_16 = R_TEAMB,
        }

        /// <summary>
        /// STATUS has no zero member. A status left at its default of 0 casts to a STATUS value
        /// that matches none of NORMAL, KNOCKOUT or WIN.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"STATUS")]
        public enum STATUS
        {

            [global::ProtoBuf.ProtoEnum(Name = @"NORMAL", Value = 1)]
            NORMAL = 1,

            [global::ProtoBuf.ProtoEnum(Name = @"KNOCKOUT", Value = 2)]
            KNOCKOUT = 2,

            [global::ProtoBuf.ProtoEnum(Name = @"WIN", Value = 3)]
            WIN = 3,
        }

        /// <summary>
        /// A 64-bit user id. CraftSupport.iduser and CraftReport.iduser have the same name and
        /// type.
        /// </summary>
        private ulong _iduser = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }

        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private uint _level = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// battle_score, battle_initiative and spirit_level are separate unsigned values in fields
        /// 4 to 6. This class derives none of them from another.
        /// </summary>
        private uint _battle_score = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }

        private uint _battle_initiative = default;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battle_initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_initiative
        {
            get { return _battle_initiative; }
            set { _battle_initiative = value; }
        }

        private uint _spirit_level = default;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"spirit_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spirit_level
        {
            get { return _spirit_level; }
            set { _spirit_level = value; }
        }

        /// <summary>
        /// The channel and server members here hold the same kind of data as CraftServer's, under
        /// fields 7, 8 and 9 instead of 2, 4 and 3.
        /// </summary>
        private string _channel_name = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"channel_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string channel_name
        {
            get { return _channel_name; }
            set { _channel_name = value; }
        }

        private uint _server_sid = default;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_sid
        {
            get { return _server_sid; }
            set { _server_sid = value; }
        }

        private string _server_name = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"server_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server_name
        {
            get { return _server_name; }
            set { _server_name = value; }
        }

        /// <summary>
        /// This uses the same number space as CRAFTTYPE. For example, a player sent with craft_type
        /// 4 casts to L_TEAMB, which the screen names call LADDER_DEFENCE or TEAM_B_16. A 0 read
        /// back casts to NONE.
        /// </summary>
        private uint _craft_type = default;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint craft_type
        {
            get { return _craft_type; }
            set { _craft_type = value; }
        }

        /// <summary>
        /// CraftTurn declares members with the same four names (craft_type, seat, turn and round),
        /// in fields 1 to 4 there but 10 to 13 here.
        /// </summary>
        private uint _seat = default;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        private uint _turn = default;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint turn
        {
            get { return _turn; }
            set { _turn = value; }
        }

        private uint _round = default;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }

        /// <summary>
        /// Read as a uint. Values 1 to 3 cast to STATUS members. A 0 means the field was absent or
        /// sent as 0, which look the same because 0 is not written.
        /// </summary>
        private uint _status = default;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// CraftSupport has a field with the same name and type, stored there next to an iduser.
        /// </summary>
        private uint _support = default;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"support", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint support
        {
            get { return _support; }
            set { _support = value; }
        }

        private uint _icon = default;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// The last field, 17. Like every scalar here, a 0 count is omitted and reads back as 0.
        /// </summary>
        private uint _general_count = default;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"general_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint general_count
        {
            get { return _general_count; }
            set { _general_count = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapper that sends a list of CraftPlayer as one message under repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftPlayers")]
    public class CraftPlayers : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Filled in place. Each CraftPlayer in it keeps its own extensionObject, so unknown fields
        /// are kept per player.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CraftPlayer> _players = new global::System.Collections.Generic.List<CraftPlayer>();
        [global::ProtoBuf.ProtoMember(1, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CraftPlayer> players
        {
            get { return _players; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One turn, identified by craft_type, seat, turn and round. It also carries a win flag, the
    /// characters on the left and right sides as 64-bit ids, and an idreport, a name it shares with
    /// CraftReport.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftTurn")]
    public class CraftTurn : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private uint _craft_type = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"craft_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint craft_type
        {
            get { return _craft_type; }
            set { _craft_type = value; }
        }

        private uint _seat = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint seat
        {
            get { return _seat; }
            set { _seat = value; }
        }

        private uint _turn = default;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint turn
        {
            get { return _turn; }
            set { _turn = value; }
        }

        private uint _round = default;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint round
        {
            get { return _round; }
            set { _round = value; }
        }

        /// <summary>
        /// A false result is left off the wire like any default, so iswin false and a missing field
        /// read the same.
        /// </summary>
        private bool _iswin = default;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }

        /// <summary>
        /// The default is 0 and a 0 is not sent, so a 0 on either side reads the same as no
        /// character id given.
        /// </summary>
        private ulong _idchar_left = default;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"idchar_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idchar_left
        {
            get { return _idchar_left; }
            set { _idchar_left = value; }
        }

        private ulong _idchar_right = default;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"idchar_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idchar_right
        {
            get { return _idchar_right; }
            set { _idchar_right = value; }
        }

        /// <summary>
        /// Same name and type as CraftReport.idreport, field 8 here and 9 there.
        /// </summary>
        private ulong _idreport = default;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapper that sends a list of CraftTurn as one message under repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftTurns")]
    public class CraftTurns : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Filled in place like the other lists. Turns appear in the order their field 1 items were
        /// read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CraftTurn> _turns = new global::System.Collections.Generic.List<CraftTurn>();
        [global::ProtoBuf.ProtoMember(1, Name = @"turns", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CraftTurn> turns
        {
            get { return _turns; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One support entry: iduser names a user by 64-bit id and support holds an unsigned number in
    /// field 2. Both are omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftSupport")]
    public class CraftSupport : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private ulong _iduser = default;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }

        private uint _support = default;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"support", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint support
        {
            get { return _support; }
            set { _support = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapper that sends a list of CraftSupport as one message, the last of the five list
    /// wrappers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CraftSupports")]
    public class CraftSupports : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Readonly with no setter, so callers add or clear entries on this list itself, and
        /// protobuf-net appends to it when reading.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CraftSupport> _supports = new global::System.Collections.Generic.List<CraftSupport>();
        [global::ProtoBuf.ProtoMember(1, Name = @"supports", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CraftSupport> supports
        {
            get { return _supports; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
