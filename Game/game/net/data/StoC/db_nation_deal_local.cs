/*
 * Defines a two-field server-to-client record with a ulong id at tag 1 and a uint id at tag 2,
 * both plain varints. Either field is omitted when zero and reads back as zero when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_nation_deal_local")]
    public class db_nation_deal_local : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private ulong _iduser = default(ulong);
        /// <summary>
        /// Tag 1 is the 64-bit field and tag 2 the 32-bit one. Swapping the tags would misassign
        /// values between the two properties.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Keeps unrecognized tags so they are re-serialized with this record.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
