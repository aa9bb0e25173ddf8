/*
 * Protobuf-net message with no declared fields, so an instance serializes to zero bytes unless it
 * carries unknown fields read earlier.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingHarvestAll_0x488")]
    public partial class CSBuildingHarvestAll_0x488 : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
