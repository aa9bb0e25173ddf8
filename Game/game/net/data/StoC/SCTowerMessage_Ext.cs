/*
 * Declares four protobuf-net message contracts. SCTrialBattle_0x334 and SCTrialBossBattle_0x336
 * share tags 1 to 4 for result, idtroop, iswin and report, but assign tag 5 to different fields.
 * SCTrialChest_0x335 and SCTrialRapid_0x337 share tags 1 to 6 for exp, stone, enchantpick, money,
 * gold and operate, and the second adds stamina. Each class is its own type with its own nested
 * Operate enum where it has one, and only SCTrialRapid_0x337 adds a Nostamina value. Optional
 * members are skipped on the wire when equal to their defaults, and required ones are always
 * written.
 */
namespace game.net.data.StoC
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    
    /// <summary>
    /// Nine tags with no gaps. The result and stamina fields are required and soldiers is repeated.
    /// The other six are optional, with zero, false or null defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrialBattle_0x334")]
    public class SCTrialBattle_0x334 : global::ProtoBuf.IExtensible
    {
        private uint _result;
        /// <summary>
        /// The result field is a bare uint rather than an Operate enum, so this contract defines no
        /// named values for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _idtroop = default(uint);
        /// <summary>
        /// An idtroop of 0 is not written, so an absent tag 2 and a sent 0 read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private bool _iswin = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }
        private byte[] _report = null;
        /// <summary>
        /// Null when tag 4 is absent, so read the report only after a null check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }
        private uint _exp = default(uint);
        /// <summary>
        /// Tag 5 here is exp, but in SCTrialBossBattle_0x336 tag 5 is cooldown. Bytes of one class
        /// decoded as the other would put the exp value into cooldown.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private bool _killall = default(bool);
        /// <summary>
        /// A false killall is not written; only true puts tag 6 on the wire, as varint 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"killall", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool killall
        {
            get { return _killall; }
            set { _killall = value; }
        }
        private uint _cooldown = default(uint);
        /// <summary>
        /// A cooldown of 0 is not written, and a reader that gets no tag 7 sees 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cooldown
        {
            get { return _cooldown; }
            set { _cooldown = value; }
        }
        /// <summary>
        /// Repeated DemonArmySoldier entries are appended in place on read. An empty list writes no
        /// tag 8 at all.
        /// </summary>
        private readonly List<DemonArmySoldier> _soldiers = new List<DemonArmySoldier>();
        [global::ProtoBuf.ProtoMember(8, Name=@"soldiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DemonArmySoldier> soldiers
        {
            get { return _soldiers; }
        }
        
        private uint _stamina;
        /// <summary>
        /// Required, so stamina is sent even at 0, unlike the optional fields above it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Unlike the battle messages, operate sits last at tag 6, after the five reward amounts. Every
    /// field is required, so this message always carries all six values even when some amounts are
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrialChest_0x335")]
    public class SCTrialChest_0x335 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has only OK and Error. The wire value 2, which is valid for SCTrialRapid_0x337.Operate,
        /// has no member in this enum.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Operate")]
        public enum Operate
        {            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,            
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1,
        }
        
        private uint _exp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private uint _stone;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private uint _enchantpick;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enchantpick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint enchantpick
        {
            get { return _enchantpick; }
            set { _enchantpick = value; }
        }
        private uint _money;
        /// <summary>
        /// The money and gold fields use tags 4 and 5. Swapping those numbers would silently
        /// exchange the two amounts for any reader that keeps the current numbering.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private uint _gold;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private SCTrialChest_0x335.Operate _operate;
        /// <summary>
        /// Because tags are matched by number, operate decodes correctly even though it follows the
        /// reward fields in both the class and the byte stream.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SCTrialChest_0x335.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Shares tags 1 to 4 with SCTrialBattle_0x334 but has only five fields, with no soldiers list
    /// and no stamina. Every field after result is optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrialBossBattle_0x336")]
    public class SCTrialBossBattle_0x336 : global::ProtoBuf.IExtensible
    {
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _idtroop = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private bool _iswin = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }
        private byte[] _report = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }
        private uint _cooldown = default(uint);
        /// <summary>
        /// The cooldown field is tag 5 here and tag 7 in SCTrialBattle_0x334, so the two classes
        /// cannot be read interchangeably past tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cooldown
        {
            get { return _cooldown; }
            set { _cooldown = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Uses the same first six tags as SCTrialChest_0x335 plus a required stamina at tag 7. A
    /// SCTrialChest_0x335 reader given these bytes would keep tag 7 in its extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrialRapid_0x337")]
    public class SCTrialRapid_0x337 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Three values, one more than every other Operate enum in these files. Nostamina is wire
        /// value 2.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Operate")]
        public enum Operate
        {            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,            
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1,            
            [global::ProtoBuf.ProtoEnum(Name=@"Nostamina", Value=2)]
            Nostamina = 2,
        }
        
        private uint _exp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private uint _stone;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private uint _enchantpick;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enchantpick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint enchantpick
        {
            get { return _enchantpick; }
            set { _enchantpick = value; }
        }
        private uint _money;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private uint _gold;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private SCTrialRapid_0x337.Operate _operate;
        /// <summary>
        /// Stays OK (0) until set, so code building an error reply must assign operate explicitly.
        /// Nostamina is sent as varint 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SCTrialRapid_0x337.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _stamina;
        /// <summary>
        /// Written even when 0, so a reader always receives a stamina value, including alongside a
        /// Nostamina result.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// As in the other classes, this is the only path to the unknown-field store, and it
        /// creates that store only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
