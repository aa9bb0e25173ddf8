/*
 * Protobuf-net message declaring no fields. A fresh instance serializes to zero bytes, and any
 * unknown fields read in are carried back out.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingMonsterRefresh_0x48C")]
    public partial class CSBuildingMonsterRefresh_0x48C : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
