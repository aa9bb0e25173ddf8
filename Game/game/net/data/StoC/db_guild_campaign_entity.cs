/*
 * Defines one server-to-client guild campaign entry as a protobuf-net contract with six optional
 * fields, tagged 1 to 6. The ids at tags 1 and 2 are unsigned varints, the flag at tag 3 is a
 * bool, and the three ints at tags 4 to 6 use ZigZag, so negative values encode compactly. The
 * properties only store and return values; all encoding comes from the attributes. Every default
 * matches its DefaultValue, so zeros and false are left off the wire and come back as zero or
 * false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    /// <summary>
    /// ProtoContract here is the same attribute as ProtoContractAttribute used in the sibling
    /// files; C# lets the Attribute suffix be dropped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_guild_campaign_entity")]
    public class db_guild_campaign_entity : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idguild_campaign = default(uint);
        /// <summary>
        /// Holds another message's id as a number only. Nothing here checks that a matching record
        /// exists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idguild_campaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idguild_campaign
        {
            get { return _idguild_campaign; }
            set { _idguild_campaign = value; }
        }
        private bool _finished = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool finished
        {
            get { return _finished; }
            set { _finished = value; }
        }
        private int _hitpoint = default(int);
        /// <summary>
        /// ZigZag int, so a negative hitpoint such as -5 encodes as 9 in one byte. Zero is the
        /// default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"hitpoint", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int hitpoint
        {
            get { return _hitpoint; }
            set { _hitpoint = value; }
        }
        private int _valid_time = default(int);
        /// <summary>
        /// Tags 5 and 6 share hitpoint's ZigZag encoding. The sender and this contract must agree
        /// on the format, because reading a ZigZag value as plain varint turns 1 into 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"valid_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int valid_time
        {
            get { return _valid_time; }
            set { _valid_time = value; }
        }
        private int _refresh_time = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"refresh_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int refresh_time
        {
            get { return _refresh_time; }
            set { _refresh_time = value; }
        }
        /// <summary>
        /// Lets protobuf-net keep unrecognized tags for this entity and write them back out.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
