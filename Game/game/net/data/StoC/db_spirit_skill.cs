/*
 * Defines an optional-field protobuf-net message with nine members on tags 1 to 9: six unsigned
 * integers sent as plain varints, two booleans, and an unsigned price. Each member is private
 * storage behind a get/set property, and its attributes supply the wire tag, name and encoding.
 * Nothing is validated, so any uint or bool is accepted and stored as given. When reading,
 * protobuf-net keeps any tag the class does not declare in the extension slot at the end. As a
 * result, those bytes are written out again if the same object is re-serialized.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    /// <summary>
    /// ProtoContract marks the class for protobuf-net, and its Name is the message name used when a
    /// schema is produced. The C# member names do not reach the wire; only the tag numbers do.
    /// </summary>
    [Serializable, ProtoContract(Name="db_spirit_skill")]
    public class db_spirit_skill : IExtensible
    {
        private uint _id;
        /// <summary>
        /// Every member is optional, and protobuf-net skips a value equal to its DefaultValue when
        /// writing. An id of 0 therefore costs no bytes, and it still reads back as 0 because the
        /// field starts at zero.
        /// </summary>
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

        private uint _idskill;
        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="idskill", DataFormat=DataFormat.TwosComplement)]
        public uint idskill
        {
            get
            {
                return this._idskill;
            }
            set
            {
                this._idskill = value;
            }
        }

        private uint _comprehend_level;
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="comprehend_level", DataFormat=DataFormat.TwosComplement)]
        public uint comprehend_level
        {
            get
            {
                return this._comprehend_level;
            }
            set
            {
                this._comprehend_level = value;
            }
        }

        private uint _next_id;
        /// <summary>
        /// next_id is only stored here. Nothing in this class follows it or checks that a record
        /// with that id exists.
        /// </summary>
        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="next_id", DataFormat=DataFormat.TwosComplement)]
        public uint next_id
        {
            get
            {
                return this._next_id;
            }
            set
            {
                this._next_id = value;
            }
        }

        private uint _skill_type;
        [DefaultValue(0L), ProtoMember(5, IsRequired=false, Name="skill_type", DataFormat=DataFormat.TwosComplement)]
        public uint skill_type
        {
            get
            {
                return this._skill_type;
            }
            set
            {
                this._skill_type = value;
            }
        }

        private uint _quality;
        [DefaultValue(0L), ProtoMember(6, IsRequired=false, Name="quality", DataFormat=DataFormat.TwosComplement)]
        public uint quality
        {
            get
            {
                return this._quality;
            }
            set
            {
                this._quality = value;
            }
        }

        private bool _late_move;
        /// <summary>
        /// Booleans use the default varint form, so true is written as a single byte holding 1.
        /// False matches the default and is left out entirely.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="late_move", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool late_move
        {
            get
            {
                return this._late_move;
            }
            set
            {
                this._late_move = value;
            }
        }

        private bool _buyable;
        [DefaultValue(false), ProtoMember(8, IsRequired=false, Name="buyable", DataFormat=DataFormat.Default)]
        public bool buyable
        {
            get
            {
                return this._buyable;
            }
            set
            {
                this._buyable = value;
            }
        }

        private uint _price;
        [ProtoMember(9, IsRequired=false, Name="price", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Returns the stored extension object and creates one only when createIfMissing is true.
        /// protobuf-net uses it to hold fields with undeclared tags so they survive a
        /// read-then-write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
