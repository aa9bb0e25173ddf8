/*
 * Holds a protobuf-net message with two unsigned values, time in field 1 and rank in field 2, each
 * passed straight through its property. A value left at zero is not written, and a message that
 * lacks it decodes to zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_arena_bonus")]
    public class db_character_arena_bonus : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        
        
        #region time
        private uint _time = 0u; 
        [ProtoMember(1, IsRequired = false, Name="time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }
        #endregion
        
        #region rank
        private uint _rank = 0u; 
        /// <summary>
        /// This rank is independent of the rank fields in other classes; only field number 2
        /// identifies it on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint rank
        {
            get
            {
                return _rank;
            }
            set
            {
                _rank = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Keeps fields this class does not define, so they are preserved when the object is
        /// serialized again.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
