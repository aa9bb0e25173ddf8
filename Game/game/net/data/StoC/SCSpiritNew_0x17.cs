/*
 * Protobuf-net message whose only field is a required Spirit at tag 1. Unrecognised tags are held
 * in the lazily created extension object, so writing the message again keeps them.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCSpiritNew_0x17")]
    public class SCSpiritNew_0x17 : IExtensible
    {
        private Spirit _spirit;
        [ProtoMember(1, IsRequired = true, Name="spirit", DataFormat = DataFormat.Default)]
        public Spirit spirit
        {
            get {return _spirit;}
            set {_spirit = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
