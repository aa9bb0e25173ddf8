/*
 * Declares the NationCommand message as a protobuf-net contract. It is a flat set of optional
 * uints and bools, nested messages, raw byte payloads and repeated lists, each bound to a fixed
 * tag from 1 to 29, plus a nested RESULT enum of numbered codes. The class holds no logic: a
 * serializer fills the properties when reading and reads them when writing. A scalar equal to its
 * declared default is left off the wire. Tags the contract does not declare are kept in the
 * extension object, so they survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;

namespace game.net.data.StoC
{
    /// <summary>
    /// The Name arguments on the contract and on each member only supply names for schema output;
    /// the binary encoding identifies fields by tag number alone. Renaming a C# property therefore
    /// leaves the wire format unchanged, but changing or reusing a tag number breaks compatibility
    /// with the other side.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"NationCommand")]
    public class NationCommand : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each backing field starts at the same value its DefaultValue attribute declares.
        /// protobuf-net skips writing a member whose value equals that default, so an idcity of 0
        /// is sent as nothing and read back as 0, the same as if it had never been set.
        /// </summary>
        private uint _idcity = default(uint);
        /// <summary>
        /// TwosComplement on a uint encodes it as a plain varint: values 0 to 127 take one byte,
        /// and 300 takes two (7 bits per byte). Large ids such as 4,000,000,000 take five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }
        private uint _idother = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idother
        {
            get { return _idother; }
            set { _idother = value; }
        }
        private uint _idcard = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        /// <summary>
        /// Repeated field with no setter: the list is created once and protobuf-net adds decoded
        /// elements to it instead of replacing it. Deserializing into an instance that already has
        /// entries therefore appends to them. An empty list writes nothing, and a message without
        /// tag 4 leaves the list empty, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _path = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// IsPacked is not set, so each element is written with its own tag and varint. For
        /// example, three ids cost three tag bytes plus their varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"path", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> path
        {
            get { return _path; }
        }

        private uint _next_city_time = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_city_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_city_time
        {
            get { return _next_city_time; }
            set { _next_city_time = value; }
        }
        private uint _stamina = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        /// <summary>
        /// Nested message field that stays null unless tag 7 arrives, so readers must check for
        /// null before using it. A null value is not written. When decoding into an existing
        /// instance that already holds an object here, protobuf-net merges into that object rather
        /// than replacing it.
        /// </summary>
        private global::game.net.data.StoC.NationPlayers _opponents = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.StoC.NationPlayers opponents
        {
            get { return _opponents; }
            set { _opponents = value; }
        }
        private global::game.net.data.StoC.NationReport _report = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.StoC.NationReport report
        {
            get { return _report; }
            set { _report = value; }
        }
        /// <summary>
        /// Carried as length-delimited raw bytes; this class does not parse them, and null means
        /// the field is absent. An empty array is still a non-null value and differs from null in
        /// memory.
        /// </summary>
        private byte[] _battle_report = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battle_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] battle_report
        {
            get { return _battle_report; }
            set { _battle_report = value; }
        }
        /// <summary>
        /// Another opaque byte payload under tag 10, handled like battle_report: null until
        /// received and not written while null.
        /// </summary>
        private byte[] _me = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] me
        {
            get { return _me; }
            set { _me = value; }
        }
        private global::game.net.data.StoC.NationCity _city = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"city", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.StoC.NationCity city
        {
            get { return _city; }
            set { _city = value; }
        }
        private uint _last_stamina_time = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"last_stamina_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_stamina_time
        {
            get { return _last_stamina_time; }
            set { _last_stamina_time = value; }
        }
        private global::game.net.data.StoC.NationCard _card = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.StoC.NationCard card
        {
            get { return _card; }
            set { _card = value; }
        }
        /// <summary>
        /// Same repeated-uint handling as path: the readonly list is appended to when read, and it
        /// is empty rather than null when tag 14 is missing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _used_cards = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(14, Name=@"used_cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> used_cards
        {
            get { return _used_cards; }
        }

        /// <summary>
        /// Uses the same NationPlayers type as opponents. Tag 15 versus tag 7 is the only thing
        /// that tells the two fields apart on the wire.
        /// </summary>
        private game.net.data.StoC.NationPlayers _moving_players = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"moving_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.NationPlayers moving_players
        {
            get { return _moving_players; }
            set { _moving_players = value; }
        }
        private uint _contribution = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }
        private uint _reputation = default(uint);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reputation
        {
            get { return _reputation; }
            set { _reputation = value; }
        }
        private uint _gold_consume = default(uint);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }
        private global::game.net.data.StoC.NationPhantom _phantom = null;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"phantom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.StoC.NationPhantom phantom
        {
            get { return _phantom; }
            set { _phantom = value; }
        }
        private uint _idsummon = default(uint);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"idsummon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idsummon
        {
            get { return _idsummon; }
            set { _idsummon = value; }
        }
        private uint _resource_consume = default(uint);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"resource_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resource_consume
        {
            get { return _resource_consume; }
            set { _resource_consume = value; }
        }
        private uint _next_phantom_time = default(uint);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"next_phantom_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_phantom_time
        {
            get { return _next_phantom_time; }
            set { _next_phantom_time = value; }
        }
        /// <summary>
        /// A bool is written as a one-byte varint. Because false equals the default, only true ever
        /// appears on the wire, and a missing tag reads as false.
        /// </summary>
        private bool _iskill = default(bool);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"iskill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iskill
        {
            get { return _iskill; }
            set { _iskill = value; }
        }
        private uint _phantom_times = default(uint);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"phantom_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint phantom_times
        {
            get { return _phantom_times; }
            set { _phantom_times = value; }
        }
        /// <summary>
        /// The red and blue values are independent fields with separate tags (25 and 26); nothing
        /// here links or compares them.
        /// </summary>
        private uint _food_debuff_time_red = default(uint);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"food_debuff_time_red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint food_debuff_time_red
        {
            get { return _food_debuff_time_red; }
            set { _food_debuff_time_red = value; }
        }
        private uint _food_debuff_time_blue = default(uint);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"food_debuff_time_blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint food_debuff_time_blue
        {
            get { return _food_debuff_time_blue; }
            set { _food_debuff_time_blue = value; }
        }
        private uint _resource = default(uint);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resource
        {
            get { return _resource; }
            set { _resource = value; }
        }
        /// <summary>
        /// Same bool rule as iskill: only true is written, and an absent tag 28 reads as false.
        /// </summary>
        private bool _whole_land = default(bool);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"whole_land", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool whole_land
        {
            get { return _whole_land; }
            set { _whole_land = value; }
        }

        /// <summary>
        /// Repeated nested messages. Each NationCard is written as its own length-prefixed entry
        /// under tag 29, and decoding adds new NationCard objects to this readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.NationCard> _cards_make = new global::System.Collections.Generic.List<global::game.net.data.StoC.NationCard>();
        [global::ProtoBuf.ProtoMember(29, Name=@"cards_make", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<game.net.data.StoC.NationCard> cards_make
        {
            get { return _cards_make; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. Extensible.GetExtensionObject
        /// creates it lazily only when createIfMissing is true, so it stays null for messages with
        /// no unknown data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference and not as a public member of NationCommand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// The codes start at 1 and there is no zero member, so default(RESULT) is 0 and matches no
        /// named value. No field of this class has type RESULT, so a code travels elsewhere as its
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
        public enum RESULT
        {
            
            /// <summary>
            /// The Value in each ProtoEnum equals the C# value, so the number on the wire is the
            /// number in code; for example NOWAR is sent as 2.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
            OK = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOWAR", Value=2)]
            NOWAR = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOSERVER", Value=3)]
            NOSERVER = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOPLAYER", Value=4)]
            NOPLAYER = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"CANTMOVE", Value=5)]
            CANTMOVE = 5,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOSTAMINA", Value=6)]
            NOSTAMINA = 6,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOTBATTLING", Value=7)]
            NOTBATTLING = 7,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOATTACKING", Value=8)]
            NOATTACKING = 8,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOGOLD", Value=9)]
            NOGOLD = 9,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOEVENT", Value=10)]
            NOEVENT = 10,
            
            [global::ProtoBuf.ProtoEnum(Name=@"FULLSOLDIER", Value=11)]
            FULLSOLDIER = 11,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOPHANTOM", Value=12)]
            NOPHANTOM = 12,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SAMECITY", Value=13)]
            SAMECITY = 13,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NORESOURCE", Value=14)]
            NORESOURCE = 14,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PHANTOMCD", Value=15)]
            PHANTOMCD = 15,
            
            /// <summary>
            /// The highest code is 16. A new code needs a new, unused number on both sides of the
            /// connection to keep their meanings aligned.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NOTOKEN", Value=16)]
            NOTOKEN = 16
        }
  
    }
}
