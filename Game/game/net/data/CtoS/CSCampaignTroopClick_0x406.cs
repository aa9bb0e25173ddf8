/*
 * Client-to-server request that carries two required uint values as protobuf fields 1 and 2, both
 * encoded as varints.
 */
using System;
using System.ComponentModel;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 关卡查看敌兵信息</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignTroopClick_0x406")]
    public partial class CSCampaignTroopClick_0x406: IExtensible
    {
        private uint _idcampaign;
        /// <summary>
        /// IsRequired makes this field appear on the wire even when it is 0, so the receiver never
        /// has to fall back on a missing-field default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"idcampaign")]
        [DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        private uint _idtroop;
        /// <summary>
        /// This is field 2, with tag byte 0x10; a value of 1 encodes as 0x10 0x01.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"idtroop")]
        [DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
