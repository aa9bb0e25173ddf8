/*
 * Protobuf-net message with one required unsigned varint, vip_level at tag 1, written even when 0.
 * Unknown tags are kept in the extension object created on first request.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCVIPLevelChange_0x19")]
    public class SCVIPLevelChange_0x19 : IExtensible
    {
        private uint _vip_level;
        [ProtoMember(1, IsRequired = true, Name="vip_level", DataFormat = DataFormat.TwosComplement)]
        public uint vip_level
        {
            get {return _vip_level;}
            set {_vip_level = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
