/*
 * Declares a client-to-server protobuf message with two required unsigned fields, idequipment and
 * idgeneral, numbered 1 and 2 and encoded as varints, plus lazily created extension data.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSEquipmentSmith_0x453")]
    public class CSEquipmentSmith_0x453 : IExtensible
    {
        [ProtoMember(1, IsRequired=true, Name="idequipment", DataFormat=DataFormat.TwosComplement)]
        public uint idequipment;
        [ProtoMember(2, IsRequired=true, Name="idgeneral", DataFormat=DataFormat.TwosComplement)]
        public uint idgeneral;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
