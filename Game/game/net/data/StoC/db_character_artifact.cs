/*
 * Describes a protobuf-net message with idartifact_template, level, idgeneral_template,
 * level_advanced, exp_pool and forge_level in fields 1 to 6. Only level is a signed ZigZag int;
 * the rest are unsigned varints. All properties write straight to their backing fields, so
 * protobuf-net sets them while decoding and reads them while encoding, with no checks in between.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_artifact")]
    public class db_character_artifact : IExtensible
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
        
        #region level
        private int _level = 0; 
        /// <summary>
        /// ZigZag codes 5 as 10 on the wire, and a reader decoding field 2 as a plain varint would
        /// get 10, so the format here and in the peer must match.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="level", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
            }
        }
        #endregion
        
        #region idgeneral_template
        private uint _idgeneral_template = 0u; 
        [ProtoMember(3, IsRequired = false, Name="idgeneral_template", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idgeneral_template
        {
            get
            {
                return _idgeneral_template;
            }
            set
            {
                _idgeneral_template = value;
            }
        }
        #endregion
        
        #region level_advanced
        private uint _level_advanced = 0u; 
        /// <summary>
        /// Unlike level, level_advanced is unsigned and sent as a plain varint, so the two level
        /// fields are not interchangeable on the wire.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="level_advanced", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint level_advanced
        {
            get
            {
                return _level_advanced;
            }
            set
            {
                _level_advanced = value;
            }
        }
        #endregion
        
        #region exp_pool
        private uint _exp_pool = 0u; 
        /// <summary>
        /// Any uint is kept as given; a value of 128 or more takes two or more bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name="exp_pool", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint exp_pool
        {
            get
            {
                return _exp_pool;
            }
            set
            {
                _exp_pool = value;
            }
        }
        #endregion
        
        #region forge_level
        private uint _forge_level = 0u; 
        /// <summary>
        /// Zero is the default and is left out of the output.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name="forge_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint forge_level
        {
            get
            {
                return _forge_level;
            }
            set
            {
                _forge_level = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Supplies protobuf-net with the store that keeps wire fields not numbered 1 to 6.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
