/*
 * Maps a protobuf-net message holding one unsigned id, three strings and five signed integers on
 * tags 1 to 9. Strings default to empty and integers to zero. A member equal to its default is
 * omitted when writing, so a reader cannot tell a sent zero or empty string from a missing one.
 * The signed members use ZigZag, which keeps negative numbers as compact as positive ones. The
 * class only holds the values; no member is checked against another.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_spirit_spec_type")]
    public class db_spirit_spec_type : IExtensible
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

        /// <summary>
        /// type, spec and desc all start as "", so their getters return an empty string, not null,
        /// for a new or partially read object. The exception is when a caller assigns null through
        /// a setter.
        /// </summary>
        private string _type = "";
        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.Default), DefaultValue("")]
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        private string _spec = "";
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="spec", DataFormat=DataFormat.Default)]
        public string spec
        {
            get
            {
                return this._spec;
            }
            set
            {
                this._spec = value;
            }
        }

        private string _desc = "";
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="desc", DataFormat=DataFormat.Default)]
        public string desc
        {
            get
            {
                return this._desc;
            }
            set
            {
                this._desc = value;
            }
        }

        private int _unlock_spirit_level;
        /// <summary>
        /// ZigZag maps signed values to unsigned before the varint: 0→0, -1→1, 1→2, -2→3. This lets
        /// -1 fit in one byte, where a two's-complement negative int would take ten.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="unlock_spirit_level", DataFormat=DataFormat.ZigZag)]
        public int unlock_spirit_level
        {
            get
            {
                return this._unlock_spirit_level;
            }
            set
            {
                this._unlock_spirit_level = value;
            }
        }

        private int _unlock_spec_type;
        /// <summary>
        /// unlock_spec_type is a plain int here and is not matched to any id by this class.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="unlock_spec_type", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int unlock_spec_type
        {
            get
            {
                return this._unlock_spec_type;
            }
            set
            {
                this._unlock_spec_type = value;
            }
        }

        private int _unlock_spec_level;
        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="unlock_spec_level", DataFormat=DataFormat.ZigZag)]
        public int unlock_spec_level
        {
            get
            {
                return this._unlock_spec_level;
            }
            set
            {
                this._unlock_spec_level = value;
            }
        }

        private int _unlock_char_level;
        [ProtoMember(8, IsRequired=false, Name="unlock_char_level", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int unlock_char_level
        {
            get
            {
                return this._unlock_char_level;
            }
            set
            {
                this._unlock_char_level = value;
            }
        }

        private int _level_cap;
        /// <summary>
        /// level_cap is stored as given. Zero and negative values are accepted, and this class
        /// applies no limit with it.
        /// </summary>
        [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="level_cap", DataFormat=DataFormat.ZigZag)]
        public int level_cap
        {
            get
            {
                return this._level_cap;
            }
            set
            {
                this._level_cap = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
