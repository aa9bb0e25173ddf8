/*
 * Protobuf-net message whose only field, required tag 1, carries a db_character_amulet. The
 * IExtensible member keeps unknown wire fields in extensionObject, which is created on demand, so
 * a re-serialise does not drop them.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCAmuletAdd_0x1A")]
    public class SCAmuletAdd_0x1A : IExtensible
    {
        private db_character_amulet _amulet;
        [ProtoMember(1, IsRequired = true, Name="amulet", DataFormat = DataFormat.Default)]
        public db_character_amulet amulet
        {
            get {return _amulet;}
            set {_amulet = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
