/*
 * Holds a protobuf-net message of three unsigned numbers, idartifact_template, forge_experience
 * and today_isforged, in fields 1 to 3. The properties pass values through unchanged, zero fields
 * are left off the wire, and fields this class does not define are kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_artifact_forge")]
    public class db_character_artifact_forge : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        
        
        #region idartifact_template
        private uint _idartifact_template = 0u; 
        [ProtoMember(1, IsRequired = false, Name="idartifact_template", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idartifact_template
        {
            get
            {
                return _idartifact_template;
            }
            set
            {
                _idartifact_template = value;
            }
        }
        #endregion
        
        #region forge_experience
        private uint _forge_experience = 0u; 
        /// <summary>
        /// Unsigned with no cap here, so the full 32-bit range up to 4294967295 can be sent, in at
        /// most five bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="forge_experience", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint forge_experience
        {
            get
            {
                return _forge_experience;
            }
            set
            {
                _forge_experience = value;
            }
        }
        #endregion
        
        #region today_isforged
        private uint _today_isforged = 0u; 
        /// <summary>
        /// Typed as uint, not bool, so it can hold values other than 0 and 1; both types share the
        /// varint wire form, so 0 and 1 read the same either way.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="today_isforged", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint today_isforged
        {
            get
            {
                return _today_isforged;
            }
            set
            {
                _today_isforged = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Returns the extension store from the shared helper, which creates it only when
        /// createIfMissing is true.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
