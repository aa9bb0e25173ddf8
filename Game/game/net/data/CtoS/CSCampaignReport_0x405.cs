/*
 * Client-to-server request that carries two required uint values, fields 1 and 2, both written as
 * varints even when they are zero.
 */
using System;
using System.ComponentModel;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 关卡侦查</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignReport_0x405")]
    public partial class CSCampaignReport_0x405: IExtensible
    {
        private uint _idcampaign;
        /// <summary>
        /// IsRequired overrides DefaultValue for writing, so a value of 0 still produces tag 0x08
        /// and the byte 0x00.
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
        /// This is field 2, written with tag byte 0x10; a value of 12 encodes as 0x10 0x0C.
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
