/*
 * Client-to-server request that carries one required uint as protobuf field 1, plus a lazily
 * created extension slot for unknown fields.
 */
using System;
using System.ComponentModel;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 超时完成战斗</summary>
    [Serializable, ProtoContract(Name = @"CSScenarioEnd_0x410")]
    public partial class CSScenarioEnd_0x410: IExtensible
    {
        private uint _idscenario;
        /// <summary>
        /// Because the field is required, it is written even at 0; a value of 200 encodes as tag
        /// 0x08 and then the varint bytes 0xC8 0x01.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"idscenario")]
        [DefaultValue(default(uint))]
        public uint idscenario
        {
            get { return _idscenario; }
            set { _idscenario = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
