/*
 * Holds a protobuf-net message with idarmy_template in field 1 and idskill_upgrade in field 2,
 * both unsigned varints behind pass-through properties. Unknown fields seen while reading are kept
 * in the extension store and written back out with the known ones.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_armytype")]
    public class db_character_armytype : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        
        
        #region idarmy_template
        private uint _idarmy_template = 0u; 
        [ProtoMember(1, IsRequired = false, Name="idarmy_template", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idarmy_template
        {
            get
            {
                return _idarmy_template;
            }
            set
            {
                _idarmy_template = value;
            }
        }
        #endregion
        
        #region idskill_upgrade
        private uint _idskill_upgrade = 0u; 
        /// <summary>
        /// Zero equals the default, so a zero idskill_upgrade sends nothing and decodes back to
        /// zero.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="idskill_upgrade", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idskill_upgrade
        {
            get
            {
                return _idskill_upgrade;
            }
            set
            {
                _idskill_upgrade = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// The ref argument lets the shared helper assign a newly created store to extensionObject.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
