/*
 * Holds a protobuf-net message with the unsigned idact_reward and refresh in fields 1 and 2 and
 * the boolean finished_flag in field 3. The properties pass values straight through, and unmatched
 * wire fields go to the extension store reached through GetExtensionObject.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_activity_reward")]
    public class db_character_activity_reward : IExtensible
    {
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject through the ref argument, so an instance
        /// that never sees an unknown field keeps it null.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        
        
        #region idact_reward
        private uint _idact_reward = 0u; 
        [ProtoMember(1, IsRequired = false, Name="idact_reward", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idact_reward
        {
            get
            {
                return _idact_reward;
            }
            set
            {
                _idact_reward = value;
            }
        }
        #endregion
        
        #region refresh
        private uint _refresh = 0u; 
        /// <summary>
        /// Zero matches the default and is skipped on write; any other uint is written as a varint
        /// of one to five bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="refresh", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint refresh
        {
            get
            {
                return _refresh;
            }
            set
            {
                _refresh = value;
            }
        }
        #endregion
        
        #region finished_flag
        private bool _finished_flag = false; 
        /// <summary>
        /// A bool is sent as a varint 0 or 1. With a default of false, protobuf-net writes this
        /// field only when it is true, and a message without it leaves the flag false.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="finished_flag", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool finished_flag
        {
            get
            {
                return _finished_flag;
            }
            set
            {
                _finished_flag = value;
            }
        }
        #endregion
        
        
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
