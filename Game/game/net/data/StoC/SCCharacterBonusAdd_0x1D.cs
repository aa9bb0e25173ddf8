/*
 * Protobuf-net message carrying a db_character_bonus at optional tag 1. The field starts null and
 * is not written while null, so receivers may get a message with no bonus. Unknown tags are kept
 * in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCCharacterBonusAdd_0x1D")]
    public class SCCharacterBonusAdd_0x1D : IExtensible
    {
		
        private db_character_bonus _bonus = null;
        [DefaultValue(default(db_character_bonus))]
        [ProtoMember(1, IsRequired = false, Name="bonus", DataFormat = DataFormat.Default)]
        public db_character_bonus bonus
        {
            get {return _bonus;}
            set {_bonus = value;}
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
