/*
 * Protobuf-net message with one required field, a GeneralData at tag 1. Unrecognised tags are held
 * in the lazily created extension object and survive a re-serialise.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCGeneralAdd_0x12")]
    public class SCGeneralAdd_0x12 : IExtensible
    {
        private GeneralData _general;
        [ProtoMember(1, IsRequired = true, Name="general", DataFormat = DataFormat.Default)]
        public GeneralData general
        {
            get {return _general;}
            set {_general = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
