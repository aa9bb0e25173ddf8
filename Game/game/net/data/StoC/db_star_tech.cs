/*
 * Models a protobuf-net message of fourteen optional tags. It holds a signed id, an unsigned
 * color, name and desc strings, a require_practice count, four bonus type/param pairs and a value.
 * Each bonus slot is two independent members on consecutive tags, so a slot can be half filled: an
 * empty type with a non-zero param is accepted as is. Every member defaults to zero or empty and
 * is skipped on the wire at that default. Unrecognised tags pass through the extension slot.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_star_tech")]
    public class db_star_tech : IExtensible
    {
        private int _id;
        /// <summary>
        /// The id is ZigZag-encoded while the unsigned members use plain varints. Changing a
        /// DataFormat changes the bytes, so data written with the old format would no longer read
        /// correctly.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.ZigZag)]
        public int id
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

        private uint _color;
        /// <summary>
        /// color is written as an unsigned varint with no interpretation in this class. For
        /// example, 16777215 takes four bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="color", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint color
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
            }
        }

        private string _name = "";
        [ProtoMember(3, IsRequired=false, Name="name", DataFormat=DataFormat.Default), DefaultValue("")]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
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

        private uint _require_practice;
        /// <summary>
        /// require_practice is only stored; no comparison against it happens here.
        /// </summary>
        [DefaultValue(0L), ProtoMember(5, IsRequired=false, Name="require_practice", DataFormat=DataFormat.TwosComplement)]
        public uint require_practice
        {
            get
            {
                return this._require_practice;
            }
            set
            {
                this._require_practice = value;
            }
        }

        private string _bonus1_type = "";
        /// <summary>
        /// Bonus slots 1 to 4 occupy tags 6 to 13 in type/param order. Adding a slot needs fresh
        /// tag numbers, because readers match members by tag, not by position in the class.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="bonus1_type", DataFormat=DataFormat.Default), DefaultValue("")]
        public string bonus1_type
        {
            get
            {
                return this._bonus1_type;
            }
            set
            {
                this._bonus1_type = value;
            }
        }

        private uint _bonus1_param;
        /// <summary>
        /// A param of 0 is omitted like any default. After reading, a slot whose param was 0 looks
        /// the same as one whose param was never sent.
        /// </summary>
        [DefaultValue(0L), ProtoMember(7, IsRequired=false, Name="bonus1_param", DataFormat=DataFormat.TwosComplement)]
        public uint bonus1_param
        {
            get
            {
                return this._bonus1_param;
            }
            set
            {
                this._bonus1_param = value;
            }
        }

        private string _bonus2_type = "";
        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="bonus2_type", DataFormat=DataFormat.Default)]
        public string bonus2_type
        {
            get
            {
                return this._bonus2_type;
            }
            set
            {
                this._bonus2_type = value;
            }
        }

        private uint _bonus2_param;
        [DefaultValue(0L), ProtoMember(9, IsRequired=false, Name="bonus2_param", DataFormat=DataFormat.TwosComplement)]
        public uint bonus2_param
        {
            get
            {
                return this._bonus2_param;
            }
            set
            {
                this._bonus2_param = value;
            }
        }

        private string _bonus3_type = "";
        [ProtoMember(10, IsRequired=false, Name="bonus3_type", DataFormat=DataFormat.Default), DefaultValue("")]
        public string bonus3_type
        {
            get
            {
                return this._bonus3_type;
            }
            set
            {
                this._bonus3_type = value;
            }
        }

        private uint _bonus3_param;
        [DefaultValue(0L), ProtoMember(11, IsRequired=false, Name="bonus3_param", DataFormat=DataFormat.TwosComplement)]
        public uint bonus3_param
        {
            get
            {
                return this._bonus3_param;
            }
            set
            {
                this._bonus3_param = value;
            }
        }

        private string _bonus4_type = "";
        [DefaultValue(""), ProtoMember(12, IsRequired=false, Name="bonus4_type", DataFormat=DataFormat.Default)]
        public string bonus4_type
        {
            get
            {
                return this._bonus4_type;
            }
            set
            {
                this._bonus4_type = value;
            }
        }

        private uint _bonus4_param;
        [DefaultValue(0L), ProtoMember(13, IsRequired=false, Name="bonus4_param", DataFormat=DataFormat.TwosComplement)]
        public uint bonus4_param
        {
            get
            {
                return this._bonus4_param;
            }
            set
            {
                this._bonus4_param = value;
            }
        }

        private uint _value;
        /// <summary>
        /// A property named value still works because inside the setter the implicit value
        /// parameter is found before the property. So this._value = value stores the argument, not
        /// the property's own value.
        /// </summary>
        [ProtoMember(14, IsRequired=false, Name="value", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Returns the lazily created extension holder that protobuf-net fills with undeclared tags
        /// while reading. It is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
