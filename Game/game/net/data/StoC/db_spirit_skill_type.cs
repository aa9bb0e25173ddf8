/*
 * Describes a three-field protobuf-net message: an unsigned id and sortid sent as plain varints,
 * and a name string. Unknown tags are kept in the extension slot.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_spirit_skill_type")]
    public class db_spirit_skill_type : IExtensible
    {
        private uint _id;
        [DefaultValue(0L), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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
        /// The name starts as "" rather than null, so a new object, or one read from a message
        /// without tag 2, returns an empty string. Because DefaultValue is also "", an empty name
        /// is not written.
        /// </summary>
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

        private uint _sortid;
        /// <summary>
        /// sortid is only carried as a number; this class does no sorting or comparison with it.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="sortid", DataFormat=DataFormat.TwosComplement)]
        public uint sortid
        {
            get
            {
                return this._sortid;
            }
            set
            {
                this._sortid = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
