/*
 * Protobuf-net message with a single required unsigned result at tag 1, written even when 0.
 * Unknown tags are kept in the extension object created on demand.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCNewbieGift_0x32")]
    public class SCNewbieGift_0x32 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get {return _result;}
            set {_result = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
