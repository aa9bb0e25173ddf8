/*
 * Holds protobuf-net data contracts for the responses under the StoC namespace, covering god
 * harvests, friend visits and friend battles, gem and amulet swaps, disassembly and training,
 * bonus collection and event messages. Each class is a plain property bag: protobuf-net reads the
 * ProtoMember tag on each property to map a wire field to its backing field, and writes it back
 * the same way. Nested contracts such as FriendInfo appear inside other messages as
 * length-delimited sub-messages, so a visit response carries a whole friend record in one field.
 * Every class implements IExtensible and keeps any field it does not recognize in a per-instance
 * extension object, so that field survives a decode and re-encode. No class shares state with
 * another or holds logic beyond its own fields.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// Carries a required result code followed by three optional counters. When gold_consume,
    /// stone_output and harvest_times are all 0, only tag 1 is encoded, because protobuf-net leaves
    /// out a non-required member whose value equals its DefaultValue.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCGodHarvest_0x4B2")]
    public class SCGodHarvest_0x4B2 : IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor before it assigns
        /// decoded fields, so field initializers such as the zero defaults below are already in
        /// place.
        /// </summary>
        public SCGodHarvest_0x4B2() {}
        
        private uint _result;
        /// <summary>
        /// IsRequired = true makes the serializer write tag 1 on every encode, even when result is
        /// 0. The member has no DefaultValue, and its backing field stays 0 until it is decoded or
        /// set.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _gold_consume = default(uint);
        /// <summary>
        /// The DefaultValue matches the field initializer. A gold_consume of 0 is therefore left
        /// off the wire, and a message without tag 2 decodes back to 0, so zero and absent cannot
        /// be told apart.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"gold_consume", DataFormat = DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }
        private uint _stone_output = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"stone_output", DataFormat = DataFormat.TwosComplement)]
        public uint stone_output
        {
            get { return _stone_output; }
            set { _stone_output = value; }
        }
        private uint _harvest_times = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"harvest_times", DataFormat = DataFormat.TwosComplement)]
        public uint harvest_times
        {
            get { return _harvest_times; }
            set { _harvest_times = value; }
        }
        /// <summary>
        /// Holds wire fields whose tags this contract does not declare. It stays null until
        /// protobuf-net calls with createIfMissing true, so a message with no unknown fields
        /// allocates nothing here.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation: the extension store is reachable only through an
        /// IExtensible reference and is not a public member of the class.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Snapshot of another player's record, sent whole inside SCFriendVisit_0x4C0.friend_info.
    /// Eight scalar members are required and always encoded, tags 5 to 7 are repeated fields, and
    /// demon and server_sid are optional.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FriendInfo")]
    public class FriendInfo : IExtensible
    {
        public FriendInfo() {}
        
        /// <summary>
        /// A ulong with TwosComplement is a plain varint. An id below 128 takes one byte, while a
        /// value at the top of the ulong range needs ten.
        /// </summary>
        private ulong _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _icon;
        [ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _name;
        /// <summary>
        /// Under the Default format a string is written as UTF-8 with a length prefix, so the cost
        /// of the name field grows with its length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _level;
        [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Read-only list with no setter. protobuf-net appends decoded elements to this existing
        /// instance, so the property is never null, and an empty list writes nothing. Without
        /// IsPacked, each uint goes out with its own tag: three areas cost three one-byte tags plus
        /// their varint values.
        /// </summary>
        private readonly List<uint> _building_areas = new List<uint>();
        [ProtoMember(5, Name=@"building_areas", DataFormat = DataFormat.TwosComplement)]
        public List<uint> building_areas
        {
            get { return _building_areas; }
        }

        /// <summary>
        /// Each db_character_building is encoded as its own nested, length-delimited entry under
        /// tag 6, in list order.
        /// </summary>
        private readonly List<db_character_building> _buildings = new List<db_character_building>();
        [global::ProtoBuf.ProtoMember(6, Name=@"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<db_character_building> buildings
        {
            get { return _buildings; }
        }

        private readonly List<BuildingMonster> _building_monsters = new List<BuildingMonster>();
        [global::ProtoBuf.ProtoMember(7, Name=@"building_monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BuildingMonster> building_monsters
        {
            get { return _building_monsters; }
        }

        /// <summary>
        /// A bool encodes as a varint 0 or 1. Because isfans is required, false is still written as
        /// tag 8 with the value 0.
        /// </summary>
        private bool _isfans;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isfans", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isfans
        {
            get { return _isfans; }
            set { _isfans = value; }
        }
        private uint _fans_count;
        [ProtoMember(9, IsRequired = true, Name=@"fans_count", DataFormat = DataFormat.TwosComplement)]
        public uint fans_count
        {
            get { return _fans_count; }
            set { _fans_count = value; }
        }
        private uint _flower_count;
        [ProtoMember(10, IsRequired = true, Name=@"flower_count", DataFormat = DataFormat.TwosComplement)]
        public uint flower_count
        {
            get { return _flower_count; }
            set { _flower_count = value; }
        }
        private uint _next_demon_time;
        [ProtoMember(11, IsRequired = true, Name=@"next_demon_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_demon_time
        {
            get { return _next_demon_time; }
            set { _next_demon_time = value; }
        }
        /// <summary>
        /// Optional nested message. When demon is null, nothing is written for tag 12, and a
        /// decoded message without that tag leaves it null, so callers must check before use. The
        /// DefaultValue argument default(string) evaluates to null.
        /// </summary>
        private Demon _demon = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"demon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public Demon demon
        {
            get { return _demon; }
            set { _demon = value; }
        }
        /// <summary>
        /// Optional like the counters above. A server_sid of 0 is omitted, so after decoding, 0 and
        /// an absent value look the same.
        /// </summary>
        private uint _server_sid = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(13, IsRequired = false, Name=@"server_sid", DataFormat = DataFormat.TwosComplement)]
        public uint server_sid
        {
            get { return _server_sid; }
            set { _server_sid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a required result with an optional FriendInfo. friend_info is null after decoding
    /// whenever the sender set only result.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCFriendVisit_0x4C0")]
    public class SCFriendVisit_0x4C0 : IExtensible
    {
        public SCFriendVisit_0x4C0() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Decoded as a nested message: protobuf-net reads the length prefix, then fills a new
        /// FriendInfo from that slice of bytes.
        /// </summary>
        private FriendInfo _friend_info = null;
        [ProtoMember(2, IsRequired = false, Name=@"friend_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FriendInfo friend_info
        {
            get { return _friend_info; }
            set { _friend_info = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Every member except result is optional. An iswin of false, a null report or cooldown, a zero
    /// id, or a killer_name still equal to its initial value each leaves its tag out of the
    /// encoding.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCFriendMonsterBattle_0x4C1")]
    public class SCFriendMonsterBattle_0x4C1 : IExtensible
    {
        public SCFriendMonsterBattle_0x4C1() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ulong _idfriend = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(2, IsRequired = false, Name=@"idfriend", DataFormat = DataFormat.TwosComplement)]
        public ulong idfriend
        {
            get { return _idfriend; }
            set { _idfriend = value; }
        }
        private uint _idmonster = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"idmonster", DataFormat = DataFormat.TwosComplement)]
        public uint idmonster
        {
            get { return _idmonster; }
            set { _idmonster = value; }
        }
        /// <summary>
        /// false equals the DefaultValue, so it is never written. A missing tag 4 and an explicit
        /// false decode identically.
        /// </summary>
        private bool _iswin = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }
        /// <summary>
        /// Raw bytes are kept opaque here and written length-prefixed. A null array is skipped
        /// entirely.
        /// </summary>
        private byte[] _report = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }
        private ulong _idkiller = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(6, IsRequired = false, Name=@"idkiller", DataFormat = DataFormat.TwosComplement)]
        public ulong idkiller
        {
            get { return _idkiller; }
            set { _idkiller = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue agree, so a message that never sets killer_name
        /// sends no tag 7 and decodes back to that same initial value.
        /// </summary>
        private string _killer_name = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name=@"killer_name", DataFormat = DataFormat.Default)]
        public string killer_name
        {
            get { return _killer_name; }
            set { _killer_name = value; }
        }
        /// <summary>
        /// db_character_cooldown travels as a nested message. null means tag 8 was not present in
        /// the payload.
        /// </summary>
        private db_character_cooldown _cooldown = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(db_character_cooldown))]
        public db_character_cooldown cooldown
        {
            get { return _cooldown; }
            set { _cooldown = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Follows the same pattern as the monster battle response, but has no monster or killer fields
    /// and adds a repeated DemonArmySoldier list under tag 6. The tags are renumbered here (iswin
    /// is 3, report is 4, cooldown is 5), so this layout differs from SCFriendMonsterBattle_0x4C1
    /// despite the shared member names.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCFriendDemonBattle_0x4C2")]
    public class SCFriendDemonBattle_0x4C2 : IExtensible
    {
        public SCFriendDemonBattle_0x4C2() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ulong _idfriend = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(2, IsRequired = false, Name=@"idfriend", DataFormat = DataFormat.TwosComplement)]
        public ulong idfriend
        {
            get { return _idfriend; }
            set { _idfriend = value; }
        }
        private bool _iswin = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(3, IsRequired = false, Name=@"iswin", DataFormat = DataFormat.Default)]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }
        private byte[] _report = null;
        [DefaultValue(default(byte[]))]
        [ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = DataFormat.Default)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }
        private db_character_cooldown _cooldown = null;
        [DefaultValue(default(db_character_cooldown))]
        [ProtoMember(5, IsRequired = false, Name=@"cooldown", DataFormat = DataFormat.Default)]
        public db_character_cooldown cooldown
        {
            get { return _cooldown; }
            set { _cooldown = value; }
        }
        /// <summary>
        /// Getter-only list that is filled by appending during decode. Its order on the wire is the
        /// list order.
        /// </summary>
        private readonly List<DemonArmySoldier> _soldiers = new List<DemonArmySoldier>();
        [ProtoMember(6, Name=@"soldiers", DataFormat = DataFormat.Default)]
        public List<DemonArmySoldier> soldiers
        {
            get { return _soldiers; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Has no result code, unlike its neighbours. All three members are required, so each encode
    /// writes tags 1 to 3 even when the values are zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCFriendMonsterKill_0x4C3")]
    public class SCFriendMonsterKill_0x4C3 : IExtensible
    {
        public SCFriendMonsterKill_0x4C3() {}
        /// <summary>
        /// id here is a uint, while idkiller is a ulong, matching the width of FriendInfo.id.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ulong _idkiller;
        [ProtoMember(2, IsRequired = true, Name=@"idkiller", DataFormat = DataFormat.TwosComplement)]
        public ulong idkiller
        {
            get { return _idkiller; }
            set { _idkiller = value; }
        }
        private string _killer_name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"killer_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string killer_name
        {
            get { return _killer_name; }
            set { _killer_name = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Declares no members. A fresh instance serializes to zero bytes, and any fields that arrive
    /// are kept in the extension object instead of being dropped.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCFriendDemonKill_0x4C4")]
    public class SCFriendDemonKill_0x4C4 : IExtensible
    {
        public SCFriendDemonKill_0x4C4() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds two optional gem records, a required disassembly_gem value, repeated bonuses and a
    /// required gold_consume. The required members are written even when 0. In the disassembly
    /// classes, by contrast, gold_consume is optional and a zero value is omitted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCGemSwap_0x4D0")]
    public class SCGemSwap_0x4D0 : IExtensible
    {
        public SCGemSwap_0x4D0() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// gem and gem_swap share the db_character_gem type. Tags 2 and 3, not content, decide
        /// which record lands in which property.
        /// </summary>
        private db_character_gem _gem = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(db_character_gem))]
        public db_character_gem gem
        {
            get { return _gem; }
            set { _gem = value; }
        }
        private db_character_gem _gem_swap = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gem_swap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(db_character_gem))]
        public db_character_gem gem_swap
        {
            get { return _gem_swap; }
            set { _gem_swap = value; }
        }
        private uint _disassembly_gem;
        [ProtoMember(4, IsRequired = true, Name=@"disassembly_gem", DataFormat = DataFormat.TwosComplement)]
        public uint disassembly_gem
        {
            get { return _disassembly_gem; }
            set { _disassembly_gem = value; }
        }
        /// <summary>
        /// Repeated Treasure entries, each a nested message. The list is created once and only
        /// mutated, so callers add to it and never replace it.
        /// </summary>
        private readonly List<Treasure> _bonuses = new List<Treasure>();
        [ProtoMember(5, Name=@"bonuses", DataFormat = DataFormat.Default)]
        public List<Treasure> bonuses
        {
            get { return _bonuses; }
        }
        private uint _gold_consume;
        [ProtoMember(6, IsRequired = true, Name=@"gold_consume", DataFormat = DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mirrors SCGemSwap_0x4D0, with db_character_amulet records in place of gems. It has no
    /// gold_consume member, so its last declared tag is 5.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCAmuletSwap_0x4D1")]
    public class SCAmuletSwap_0x4D1 : IExtensible
    {
        public SCAmuletSwap_0x4D1() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private db_character_amulet _amulet = null;
        [DefaultValue(default(db_character_amulet))]
        [ProtoMember(2, IsRequired = false, Name=@"amulet", DataFormat = DataFormat.Default)]
        public db_character_amulet amulet
        {
            get { return _amulet; }
            set { _amulet = value; }
        }
        private db_character_amulet _amulet_swap = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"amulet_swap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(db_character_amulet))]
        public db_character_amulet amulet_swap
        {
            get { return _amulet_swap; }
            set { _amulet_swap = value; }
        }
        /// <summary>
        /// Required, so it is written even when 0, like disassembly_gem in the gem swap response.
        /// </summary>
        private uint _disassembly_amulet;
        [ProtoMember(4, IsRequired = true, Name=@"disassembly_amulet", DataFormat = DataFormat.TwosComplement)]
        public uint disassembly_amulet
        {
            get { return _disassembly_amulet; }
            set { _disassembly_amulet = value; }
        }
        private readonly List<Treasure> _bonuses = new List<Treasure>();
        [ProtoMember(5, Name=@"bonuses", DataFormat = DataFormat.Default)]
        public List<Treasure> bonuses
        {
            get { return _bonuses; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Reports the disassembled gem id, the Treasure rewards and an optional gold cost. idgem is
    /// required and written even when 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCGemDisassembly_0x4D2")]
    public class SCGemDisassembly_0x4D2 : IExtensible
    {
        public SCGemDisassembly_0x4D2() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _idgem;
        [ProtoMember(2, IsRequired = true, Name=@"idgem", DataFormat = DataFormat.TwosComplement)]
        public uint idgem
        {
            get { return _idgem; }
            set { _idgem = value; }
        }
        private readonly List<Treasure> _bonuses = new List<Treasure>();
        [ProtoMember(3, Name=@"bonuses", DataFormat = DataFormat.Default)]
        public List<Treasure> bonuses
        {
            get { return _bonuses; }
        }
        private uint _gold_consume = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"gold_consume", DataFormat = DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Uses the same tag layout as SCGemDisassembly_0x4D2, with idamulet in place of idgem under
    /// tag 2. The two differ on the wire only in what the sender puts in each field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCAmuletDisassembly_0x4D3")]
    public class SCAmuletDisassembly_0x4D3 : IExtensible
    {
        public SCAmuletDisassembly_0x4D3() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _idamulet;
        [ProtoMember(2, IsRequired = true, Name=@"idamulet", DataFormat = DataFormat.TwosComplement)]
        public uint idamulet
        {
            get { return _idamulet; }
            set { _idamulet = value; }
        }
        private readonly List<Treasure> _bonuses = new List<Treasure>();
        [ProtoMember(3, Name=@"bonuses", DataFormat = DataFormat.Default)]
        public List<Treasure> bonuses
        {
            get { return _bonuses; }
        }
        private uint _gold_consume = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"gold_consume", DataFormat = DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds an optional gem record plus cost and growth fields. Everything except result is
    /// optional, so a message with a null gem and every number at 0 encodes just tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCGemTrain_0x4D4")]
    public class SCGemTrain_0x4D4 : IExtensible
    {
        public SCGemTrain_0x4D4() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private db_character_gem _gem = null;
        [DefaultValue(default(db_character_gem))]
        [ProtoMember(2, IsRequired = false, Name=@"gem", DataFormat = DataFormat.Default)]
        public db_character_gem gem
        {
            get { return _gem; }
            set { _gem = value; }
        }
        private uint _shard_consume = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"shard_consume", DataFormat = DataFormat.TwosComplement)]
        public uint shard_consume
        {
            get { return _shard_consume; }
            set { _shard_consume = value; }
        }
        private uint _gold_consume = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"gold_consume", DataFormat = DataFormat.TwosComplement)]
        public uint gold_consume
        {
            get { return _gold_consume; }
            set { _gold_consume = value; }
        }
        private uint _essence_consume = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name=@"essence_consume", DataFormat = DataFormat.TwosComplement)]
        public uint essence_consume
        {
            get { return _essence_consume; }
            set { _essence_consume = value; }
        }
        /// <summary>
        /// ZigZag maps signed values to unsigned before the varint step: 0 becomes 0, -1 becomes 1,
        /// 1 becomes 2 and -2 becomes 3. A grow value of -1 therefore takes one byte instead of the
        /// ten that a two's-complement negative int needs.
        /// </summary>
        private int _grow_value1 = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"grow_value1", DataFormat = DataFormat.ZigZag)]
        public int grow_value1
        {
            get { return _grow_value1; }
            set { _grow_value1 = value; }
        }
        private int _grow_value2 = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name=@"grow_value2", DataFormat = DataFormat.ZigZag)]
        public int grow_value2
        {
            get { return _grow_value2; }
            set { _grow_value2 = value; }
        }
        private int _grow_value3 = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name=@"grow_value3", DataFormat = DataFormat.ZigZag)]
        public int grow_value3
        {
            get { return _grow_value3; }
            set { _grow_value3 = value; }
        }
        /// <summary>
        /// Unlike the three ZigZag fields above, grow_value is unsigned with plain varint encoding,
        /// so it cannot carry a negative value.
        /// </summary>
        private uint _grow_value = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(9, IsRequired = false, Name=@"grow_value", DataFormat = DataFormat.TwosComplement)]
        public uint grow_value
        {
            get { return _grow_value; }
            set { _grow_value = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// result and type are required. bonuses is a single optional Treasures message, null when
    /// absent. The nested RESULT enum is not the type of result, which is a plain uint, so
    /// comparing the two needs an explicit cast.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCBonusGet_0x4E0")]
    public class SCBonusGet_0x4E0 : IExtensible
    {
        public SCBonusGet_0x4E0() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _type;
        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Treasures is one nested message here, whereas the swap and disassembly classes put
        /// Treasure entries directly into a List.
        /// </summary>
        private Treasures _bonuses = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(Treasures))]
        public Treasures bonuses
        {
            get { return _bonuses; }
            set { _bonuses = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            
        /// <summary>
        /// Each ProtoEnum entry fixes a name to its wire number. Neither member is 0, so a
        /// default-initialized RESULT variable holds a value that matches no name.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
        public enum RESULT
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
            OK = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=2)]
            FAILED = 2
        }
  
    }

    /// <summary>
    /// Holds only a repeated list of TempEventMessage. With no messages, it encodes to nothing
    /// beyond any extension data.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCTimeLimitUIOpen_0x4E1")]
    public class SCTimeLimitUIOpen_0x4E1 : IExtensible
    {
        public SCTimeLimitUIOpen_0x4E1() {}
        
        private readonly List<TempEventMessage> _messages = new List<TempEventMessage>();
        [global::ProtoBuf.ProtoMember(1, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TempEventMessage> messages
        {
            get { return _messages; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Carries a required result plus one optional TempEventMessage, the same element type that
    /// SCTimeLimitUIOpen_0x4E1 sends as a list. msg is null when the sender omits tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SCTempEventMessageBonus_0x4E2")]
    public class SCTempEventMessageBonus_0x4E2 : IExtensible
    {
        public SCTempEventMessageBonus_0x4E2() {}
        
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private TempEventMessage _msg = null;
        [ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public TempEventMessage msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
