/*
 * Carries a protobuf-net message with eventid in field 1 and autolevel in field 2, both unsigned
 * varints stored through pass-through properties. Zero values are skipped on write, and absent
 * fields read back as zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_autoevent")]
    public class db_character_autoevent : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        
        
        #region eventid
        private uint _eventid = 0u; 
        [ProtoMember(1, IsRequired = false, Name="eventid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint eventid
        {
            get
            {
                return _eventid;
            }
            set
            {
                _eventid = value;
            }
        }
        #endregion
        
        #region autolevel
        private uint _autolevel = 0u; 
        /// <summary>
        /// No range is enforced: any uint is stored and sent, taking one byte for values from 1 to
        /// 127.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="autolevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint autolevel
        {
            get
            {
                return _autolevel;
            }
            set
            {
                _autolevel = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Explicit IExtensible member through which protobuf-net keeps the unknown fields of this
        /// message.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
