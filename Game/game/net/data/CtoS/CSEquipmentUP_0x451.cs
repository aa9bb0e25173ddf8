/*
 * Declares a client-to-server protobuf message with an unsigned idequipment, a string parttype and
 * an unsigned idnext as fields 1 to 3, plus extension data.
 */
using ProtoBuf;
using System;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSEquipmentUP_0x451")]
    public class CSEquipmentUP_0x451 : IExtensible
    {
        [ProtoMember(1, IsRequired=true, Name="idequipment", DataFormat=DataFormat.TwosComplement)]
        public uint idequipment;
        /// <summary>
        /// Defaults to null, and a null value leaves field 2 out of the written message.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="parttype", DataFormat=DataFormat.Default)]
        public string parttype;
        [ProtoMember(3, IsRequired=true, Name="idnext", DataFormat=DataFormat.TwosComplement)]
        public uint idnext;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
