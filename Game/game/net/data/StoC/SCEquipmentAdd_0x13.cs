/*
 * Protobuf-net message whose single required tag 1 carries a db_character_equipment. Unknown wire
 * fields are kept in the extension object created on demand, so they are not lost when the message
 * is written again.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCEquipmentAdd_0x13")]
    public class SCEquipmentAdd_0x13 : IExtensible
    {
        private db_character_equipment _equipment;
        [ProtoMember(1, IsRequired = true, Name="equipment", DataFormat = DataFormat.Default)]
        public db_character_equipment equipment
        {
            get {return _equipment;}
            set {_equipment = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
