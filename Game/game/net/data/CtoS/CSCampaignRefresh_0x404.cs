/*
 * Client-to-server request that carries a single uint as protobuf field 1, which is written even
 * when it is zero.
 */
using System;
using System.ComponentModel;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 关卡敌人刷新</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignRefresh_0x404")]
    public partial class CSCampaignRefresh_0x404: IExtensible
    {
        private uint _idcampaign;
        /// <summary>
        /// No DataFormat is given, so the uint uses protobuf-net's default varint encoding; because
        /// the field is required, a value of 0 is still written as 0x08 0x00.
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
