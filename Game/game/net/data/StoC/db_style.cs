/*
 * Defines a protobuf-net message of an unsigned id, a style_name string and three signed
 * modifiers. The tag numbers do not follow declaration order: style_name is tag 5, while the
 * modifiers take tags 2 to 4. Unknown tags are held in the extension slot.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_style")]
    public class db_style : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        private string _style_name = "";
        /// <summary>
        /// style_name is tag 5 even though it is declared second. The wire layout depends only on
        /// tag numbers, so moving this property in the file leaves the bytes unchanged, but
        /// renumbering it would make existing data read into the wrong member.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="style_name", DataFormat=DataFormat.Default), DefaultValue("")]
        public string style_name
        {
            get
            {
                return this._style_name;
            }
            set
            {
                this._style_name = value;
            }
        }

        private int _strength_mod;
        /// <summary>
        /// The _mod members are ZigZag ints so negative modifiers stay small on the wire. For
        /// example, -3 is mapped to 5 and fits in one byte.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="strength_mod", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int strength_mod
        {
            get
            {
                return this._strength_mod;
            }
            set
            {
                this._strength_mod = value;
            }
        }

        private int _leadership_mod;
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="leadership_mod", DataFormat=DataFormat.ZigZag)]
        public int leadership_mod
        {
            get
            {
                return this._leadership_mod;
            }
            set
            {
                this._leadership_mod = value;
            }
        }

        private int _power_mod;
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="power_mod", DataFormat=DataFormat.ZigZag)]
        public int power_mod
        {
            get
            {
                return this._power_mod;
            }
            set
            {
                this._power_mod = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
