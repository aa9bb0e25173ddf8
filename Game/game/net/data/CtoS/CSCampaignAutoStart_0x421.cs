/*
 * Client-to-server request that holds four uint values as protobuf fields 1 to 4, each written as
 * a varint. Because every field is marked required, all four are written even when they are zero,
 * so the receiver gets explicit values.
 */
using System;
using System.ComponentModel;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 自动扫荡开始</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignAutoStart_0x421")]
    public partial class CSCampaignAutoStart_0x421: IExtensible
    {
        private uint _idcampaign;
        /// <summary>
        /// IsRequired makes protobuf-net emit this field even at its default of 0, which overrides
        /// the skip that DefaultValue would allow; a value of 5 is written as tag 0x08 followed by
        /// 0x05.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        private uint _idtroop;
        [ProtoMember(2, IsRequired = true, Name = @"idtroop", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }

        private uint _count;
        /// <summary>
        /// This is field 3, so a value of 300 is written as tag 0x18 and then the two-byte varint
        /// 0xAC 0x02.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }

        private uint _material_times;
        /// <summary>
        /// This is field 4, written with tag byte 0x20; because it is a uint, it cannot hold a
        /// negative count.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"material_times", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint material_times
        {
            get { return _material_times; }
            set { _material_times = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
