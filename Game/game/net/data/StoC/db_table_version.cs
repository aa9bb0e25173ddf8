/*
 * Holds an int id, a name string and an unsigned version number as an optional-field protobuf-net
 * message, with an extension slot for unknown tags.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_table_version")]
    public class db_table_version : IExtensible
    {
        private int _id;
        /// <summary>
        /// The id uses ZigZag, so negative ids encode in as few bytes as positive ones.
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

        private string _name = "";
        [ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default), DefaultValue("")]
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

        private uint _version;
        /// <summary>
        /// version is an unsigned varint that this class never compares. A version of 0 matches the
        /// default and is not written, so a reader sees 0 whether it was sent or absent.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="version", DataFormat=DataFormat.TwosComplement)]
        public uint version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
