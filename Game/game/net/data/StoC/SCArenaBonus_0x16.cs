/*
 * Protobuf-net message with one required field, tag 1, holding a db_character_arena_bonus. The tag
 * is its wire identity, so renaming the property is harmless but renumbering it breaks existing
 * readers.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCArenaBonus_0x16")]
    public class SCArenaBonus_0x16 : IExtensible
    {
        private db_character_arena_bonus _bonus;
        [ProtoMember(1, IsRequired = true, Name="bonus", DataFormat = DataFormat.Default)]
        public db_character_arena_bonus bonus
        {
            get {return _bonus;}
            set {_bonus = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
