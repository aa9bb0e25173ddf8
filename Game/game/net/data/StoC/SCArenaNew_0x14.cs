/*
 * Protobuf-net message carrying one required Arena at tag 1. Fields this contract does not know go
 * into the extension object made on first request, so they survive a re-serialise.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCArenaNew_0x14")]
    public class SCArenaNew_0x14 : IExtensible
    {
        private Arena _arena;
        [ProtoMember(1, IsRequired = true, Name="arena", DataFormat = DataFormat.Default)]
        public Arena arena
        {
            get {return _arena;}
            set {_arena = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
