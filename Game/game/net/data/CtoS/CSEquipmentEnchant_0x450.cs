/*
 * Declares a client-to-server protobuf message carrying one required unsigned idequipment as
 * varint field 1, with lazily created extension data for unknown fields.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSEquipmentEnchant_0x450")]
    public class CSEquipmentEnchant_0x450 : IExtensible
    {
        [ProtoMember(1, IsRequired=true, Name="idequipment", DataFormat=DataFormat.TwosComplement)]
        public uint idequipment;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
