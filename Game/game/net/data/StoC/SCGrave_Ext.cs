/*
 * Declares two protobuf-net message contracts. SCGraveLoadCampaign_0x341 holds a set of ids and
 * counters plus a repeated list of db_character_grave_army entries. SCGraveBattle_0x342 holds a
 * battle result with optional report bytes, a repeated DemonArmySoldier list and an optional
 * Treasures object. Signed counters use ZigZag encoding so that negative values stay short. The
 * lists are exposed read-only and filled in place during deserialization, and optional fields are
 * written only when they differ from their declared defaults. Both classes keep an extension
 * object for tags they do not map.
 */
namespace game.net.data.StoC
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    
    /// <summary>
    /// Thirteen tags, 1 to 13, with no gaps. Every scalar field is required, while the armys list
    /// carries no IsRequired flag and writes nothing when it is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGraveLoadCampaign_0x341")]
    public class SCGraveLoadCampaign_0x341 : global::ProtoBuf.IExtensible
    {
        private uint _idcampaign;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private uint _idtroop1;
        /// <summary>
        /// The five troop ids sit under consecutive tags 2 to 6 as separate fields rather than a
        /// list. Each is written even when 0, and a sixth id would need a new tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idtroop1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop1
        {
            get { return _idtroop1; }
            set { _idtroop1 = value; }
        }
        private uint _idtroop2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idtroop2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop2
        {
            get { return _idtroop2; }
            set { _idtroop2 = value; }
        }
        private uint _idtroop3;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idtroop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop3
        {
            get { return _idtroop3; }
            set { _idtroop3 = value; }
        }
        private uint _idtroop4;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idtroop4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop4
        {
            get { return _idtroop4; }
            set { _idtroop4 = value; }
        }
        private uint _idtroop5;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"idtroop5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop5
        {
            get { return _idtroop5; }
            set { _idtroop5 = value; }
        }
        private uint _idboss;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"idboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idboss
        {
            get { return _idboss; }
            set { _idboss = value; }
        }
        private uint _finish;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint finish
        {
            get { return _finish; }
            set { _finish = value; }
        }
        /// <summary>
        /// Read-only with no setter, so protobuf-net appends decoded entries to this existing list.
        /// Deserializing into an instance that already holds items adds to them rather than
        /// replacing them. Each entry is a nested db_character_grave_army message.
        /// </summary>
        private readonly List<db_character_grave_army> _armys = new List<db_character_grave_army>();
        [global::ProtoBuf.ProtoMember(9, Name=@"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<db_character_grave_army> armys
        {
            get { return _armys; }
        }
        
        private int _soldier;
        /// <summary>
        /// ZigZag maps signed values onto unsigned ones before the varint: 0 becomes 0, -1 becomes
        /// 1, 1 becomes 2 and -2 becomes 3. A small negative soldier value therefore takes one byte
        /// instead of the ten that a plain varint of a negative int uses.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }
        private bool _showboss;
        /// <summary>
        /// A bool is sent as a varint 0 or 1, and since it is required, a false showboss is still
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"showboss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool showboss
        {
            get { return _showboss; }
            set { _showboss = value; }
        }
        private uint _idgrave;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"idgrave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgrave
        {
            get { return _idgrave; }
            set { _idgrave = value; }
        }
        private int _times;
        /// <summary>
        /// Uses the same ZigZag encoding as soldier, and both sides must agree on it. A
        /// plain-varint reader would decode a sent -1 as 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Tags run 1 to 4 and then 6 to 11, leaving tag 5 without a property. If tag 5 arrives, its
    /// data is kept in the extension object rather than mapped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGraveBattle_0x342")]
    public class SCGraveBattle_0x342 : global::ProtoBuf.IExtensible
    {
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _idtroop = default(uint);
        /// <summary>
        /// Optional with a default of 0, so an idtroop of 0 is not written. A reader cannot tell a
        /// sent 0 from an absent field.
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
        /// Stays null when tag 4 is absent, so code reading the report bytes must check for null
        /// first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }
        private bool _isboss = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isboss", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isboss
        {
            get { return _isboss; }
            set { _isboss = value; }
        }
        private int _soldier;
        /// <summary>
        /// A required, ZigZag-encoded count, separate from the soldiers list, which is its own
        /// repeated field under tag 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int soldier
        {
            get { return _soldier; }
            set { _soldier = value; }
        }
        private readonly List<DemonArmySoldier> _soldiers = new List<DemonArmySoldier>();
        /// <summary>
        /// Behaves like armys in the campaign message: entries are appended in place on read. The
        /// list is never null, so an absent tag 8 simply leaves it empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"soldiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DemonArmySoldier> soldiers
        {
            get { return _soldiers; }
        }
        
        private bool _showboss;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"showboss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool showboss
        {
            get { return _showboss; }
            set { _showboss = value; }
        }
        private bool _endgrave;
        /// <summary>
        /// Required, so endgrave is written even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"endgrave", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool endgrave
        {
            get { return _endgrave; }
            set { _endgrave = value; }
        }
        private Treasures _bonuses = null;
        /// <summary>
        /// A nested message that stays null when tag 11 is missing. When present, it is read as a
        /// length-delimited Treasures object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public Treasures bonuses
        {
            get { return _bonuses; }
            set { _bonuses = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
