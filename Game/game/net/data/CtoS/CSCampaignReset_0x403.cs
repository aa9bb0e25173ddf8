/*
 * Client-to-server request that carries one required uint as protobuf field 1, with an extension
 * slot for unknown fields.
 */
using System;
using System.ComponentModel;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 重置关卡</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignReset_0x403")]
    public partial class CSCampaignReset_0x403: IExtensible
    {
        private uint _idcampaign;
        /// <summary>
        /// Because the field is required, protobuf-net writes it even at 0; a value of 130 becomes
        /// tag 0x08 followed by the two-byte varint 0x82 0x01.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"idcampaign")]
        [DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
