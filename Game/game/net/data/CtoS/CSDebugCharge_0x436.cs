/*
 * Declares a client-to-server protobuf message carrying one required unsigned gold amount as
 * varint field 1, with extension data for unknown fields.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSDebugCharge_0x436")]
    public class CSDebugCharge_0x436 : IExtensible
    {
        [ProtoMember(1, IsRequired=true, Name="gold", DataFormat=DataFormat.TwosComplement)]
        public uint gold;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
