/*
 * Client-to-server request that carries two required uint values, fields 1 and 2, written as
 * varints even when zero.
 */
using System;
using System.ComponentModel;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 开精灵宝箱请求</summary>
    [Serializable, ProtoContract(Name = @"CSFairyChest_0x40B")]
    public partial class CSFairyChest_0x40B: IExtensible
    {
        private uint _idcampaign;
        /// <summary>
        /// This is required, so it is serialized at 0 as well; a value of 7 encodes as 0x08 0x07.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"idcampaign")]
        [DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        private uint _star_level;
        /// <summary>
        /// This is field 2, with tag byte 0x10; a value of 3 encodes as 0x10 0x03, and because it
        /// is a uint it cannot be negative.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"star_level")]
        [DefaultValue(default(uint))]
        public uint star_level
        {
            get { return _star_level; }
            set { _star_level = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
