/*
 * Carries a protobuf-net message of two unsigned numbers, army_id in field 1 and star in field 2,
 * through plain properties. Zero values are omitted on write and come back as zero on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_army_star")]
    public class db_character_army_star : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        
        
        #region army_id
        private uint _army_id = 0u; 
        [ProtoMember(1, IsRequired = false, Name="army_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint army_id
        {
            get
            {
                return _army_id;
            }
            set
            {
                _army_id = value;
            }
        }
        #endregion
        
        #region star
        private uint _star = 0u; 
        /// <summary>
        /// star accepts any uint; values from 1 to 127 encode in a single byte after the tag.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="star", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint star
        {
            get
            {
                return _star;
            }
            set
            {
                _star = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Gives protobuf-net access to the lazily created store for fields other than 1 and 2.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
