/*
 * Holds one campaign entry as a protobuf-net message: a 64-bit id, the iddongtian and idcampaign
 * codes, a level, emergency and finished flags, a myversion value, and an over_time value. Every
 * field is optional, with a zero or false default that is not serialized. Decoding a sparse
 * payload therefore yields zeros for whatever was left out.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_campaign_entity")]
    public class db_campaign_entity : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ulong _id = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _iddongtian = uint.MinValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iddongtian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint iddongtian
        {
            get { return _iddongtian; }
            set { _iddongtian = value; }
        }
        private uint _idcampaign = uint.MinValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private uint _level = uint.MinValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// emergency and finished default to false, and false is never written. A receiver sees
        /// finished as false both when the server sent false and when field 6 was omitted.
        /// </summary>
        private bool _emergency = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"emergency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool emergency
        {
            get { return _emergency; }
            set { _emergency = value; }
        }
        private bool _finished = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool finished
        {
            get { return _finished; }
            set { _finished = value; }
        }
        /// <summary>
        /// myversion is an unsigned varint. A value of 0 equals the default and is dropped, so it
        /// cannot mark a distinct zero version on the wire.
        /// </summary>
        private uint _myversion = uint.MinValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"myversion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint myversion
        {
            get { return _myversion; }
            set { _myversion = value; }
        }
        /// <summary>
        /// over_time is unsigned, unlike the signed ZigZag times in db_brawlinfo and
        /// db_arena_challenge, so it cannot hold a negative value. A value of 0 reads back the same
        /// as an absent field.
        /// </summary>
        private uint _over_time = uint.MinValue;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"over_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint over_time
        {
            get { return _over_time; }
            set { _over_time = value; }
        }
        /// <summary>
        /// Returns the store for unknown fields through the ref to extensionObject, allocating it
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
