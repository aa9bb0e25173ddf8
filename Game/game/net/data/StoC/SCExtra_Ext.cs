/*
 * Declares six protobuf-net message contracts. Each holds a result code plus a few further values
 * and is serialized by field tag, not by declaration order. In every class, private backing fields
 * sit behind public properties whose ProtoMember attributes fix the wire tag, the encoding and
 * whether the value is always written. Each class nests its own two-value Operate enum. Each also
 * keeps an extension object, so fields under tags it does not map survive a read-and-write round
 * trip. No state is shared between the classes, and instances are plain data holders with no
 * required call order.
 */
namespace game.net.data.StoC
{
    using System;
    using ProtoBuf;
    
    /// <summary>
    /// Three required fields under tags 1 to 3. Because they are required, an OK result or a zero
    /// amount is still put on the wire rather than left out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPremiumGen_0x338")]
    public class SCPremiumGen_0x338 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nested per class, so SCPremiumGen_0x338.Operate and the same-named enums in the other
        /// classes are distinct types. Converting between them needs a cast, even though their
        /// numbers match.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Operate")]
        public enum Operate
        {            
            /// <summary>
            /// The ProtoEnum Value is what goes on the wire. OK is 0, so a freshly constructed
            /// message reads as OK until operate is set.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,            
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1,
        }
        
        private SCPremiumGen_0x338.Operate _operate;
        /// <summary>
        /// With TwosComplement the enum is written as a plain varint of its number, so Error takes
        /// a single value byte after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SCPremiumGen_0x338.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _type;
        /// <summary>
        /// A uint under TwosComplement is written as an unsigned varint. Values 0 to 127 take one
        /// byte, 128 to 16383 take two, and the largest values take five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _amount;
        /// <summary>
        /// The tag number, not the property's position in the class, decides where amount lands.
        /// Renaming the property is harmless, but renumbering breaks any reader that expects tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net or a caller asks for it with createIfMissing true. It then
        /// holds any fields whose tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject reads extensionObject through the ref and may
        /// create and store it there lazily.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Only two required fields, operate and type, under tags 1 and 2. A peer that sends a third
    /// tag has it kept in the extension object instead of mapped to a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEnchantDigSliver_0x339")]
    public class SCEnchantDigSliver_0x339 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"Operate")]
        public enum Operate
        {            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,            
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1,
        }
        
        private SCEnchantDigSliver_0x339.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SCEnchantDigSliver_0x339.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// The only class in this file with four required fields. The enchant, double_times and gold
    /// fields are unsigned, so a value below zero cannot be stored in them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEnchantDigGoldMany_0x33A")]
    public class SCEnchantDigGoldMany_0x33A : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"Operate")]
        public enum Operate
        {            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,            
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1,
        }
        
        private SCEnchantDigGoldMany_0x33A.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SCEnchantDigGoldMany_0x33A.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _enchant;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"enchant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint enchant
        {
            get { return _enchant; }
            set { _enchant = value; }
        }
        private uint _double_times;
        /// <summary>
        /// The Name argument affects only schema naming; tag 3 is what is serialized. A rename of
        /// the property or of Name leaves the bytes unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"double_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint double_times
        {
            get { return _double_times; }
            set { _double_times = value; }
        }
        private uint _gold;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same layout as SCEnchantDigSliver_0x339: operate at tag 1 and type at tag 2, both required.
    /// Bytes of either class decode into the other, but the Operate values arrive as the other
    /// class's nested enum type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEnchantDragonProtect_0x33B")]
    public class SCEnchantDragonProtect_0x33B : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"Operate")]
        public enum Operate
        {            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,            
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1,
        }
        
        private SCEnchantDragonProtect_0x33B.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SCEnchantDragonProtect_0x33B.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Mixes required and optional members. The operate and type fields are always written, while
    /// protect and nodouble are written only when they differ from their declared defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEnchantDigGoldNew_0x33C")]
    public class SCEnchantDigGoldNew_0x33C : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"Operate")]
        public enum Operate
        {            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,            
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1,
        }
        
        private SCEnchantDigGoldNew_0x33C.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SCEnchantDigGoldNew_0x33C.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute must agree. protobuf-net skips writing a
        /// value equal to DefaultValue, and a reader that finds tag 3 absent keeps the initializer,
        /// so a protect of false round-trips as an absent field.
        /// </summary>
        private bool _protect = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"protect", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool protect
        {
            get { return _protect; }
            set { _protect = value; }
        }
        /// <summary>
        /// A nodouble of 0 is left off the wire entirely. A nonzero value such as 3 is written as
        /// tag 4 followed by the varint 3.
        /// </summary>
        private uint _nodouble = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nodouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nodouble
        {
            get { return _nodouble; }
            set { _nodouble = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same two required tags as SCEnchantDragonProtect_0x33B. It lacks the optional protect and
    /// nodouble of SCEnchantDigGoldNew_0x33C, so those tags, if received, go to the extension
    /// object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEnchantDigGold_0x340")]
    public class SCEnchantDigGold_0x340 : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"Operate")]
        public enum Operate
        {            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,            
            [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
            Error = 1,
        }
        
        private SCEnchantDigGold_0x340.Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SCEnchantDigGold_0x340.Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Belongs to this instance alone. Copying the message's properties into a new instance
        /// does not carry over the unknown fields stored here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
