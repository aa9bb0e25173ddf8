/*
 * Protobuf-net message with one required field, a db_character_gem at tag 1. Unrecognised tags are
 * held in the lazily created extension object and survive a re-serialise.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCGemAdd_0x1B")]
    public class SCGemAdd_0x1B : IExtensible
    {
        private db_character_gem _gem;
        [ProtoMember(1, IsRequired = true, Name="gem", DataFormat = DataFormat.Default)]
        public db_character_gem gem
        {
            get {return _gem;}
            set {_gem = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
