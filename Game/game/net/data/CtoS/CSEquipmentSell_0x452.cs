/*
 * Declares a client-to-server protobuf message with a required unsigned type and a repeated list
 * of unsigned ids, plus extension data.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name="CSEquipmentSell_0x452")]
    public class CSEquipmentSell_0x452 : IExtensible
    {
        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type;
        /// <summary>
        /// Starts as an empty list instead of null and is not marked required, so a message with
        /// zero ids is valid.
        /// </summary>
        [ProtoMember(2, Name="ids", DataFormat=DataFormat.TwosComplement)]
        public List<uint> ids = new List<uint>();

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
