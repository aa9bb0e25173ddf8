/*
 * Models a protobuf-net message with four unsigned numbers, idcampaign, finish, finish_time and
 * got_time, in fields 1 to 4. The properties store whatever they are given. protobuf-net fills or
 * reads them by field number and omits any that are zero on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_anecdote_reward")]
    public class db_character_anecdote_reward : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        
        
        #region idcampaign
        private uint _idcampaign = 0u; 
        [ProtoMember(1, IsRequired = false, Name="idcampaign", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idcampaign
        {
            get
            {
                return _idcampaign;
            }
            set
            {
                _idcampaign = value;
            }
        }
        #endregion
        
        #region finish
        private uint _finish = 0u; 
        /// <summary>
        /// finish is a uint rather than a bool, so it can carry values above 1; both types are
        /// varints on the wire, so 0 and 1 encode to the same single byte.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="finish", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint finish
        {
            get
            {
                return _finish;
            }
            set
            {
                _finish = value;
            }
        }
        #endregion
        
        #region finish_time
        private uint _finish_time = 0u; 
        /// <summary>
        /// Because it is unsigned, this time cannot hold a negative value; its varint takes up to
        /// five bytes for values near the 4294967295 limit.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="finish_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint finish_time
        {
            get
            {
                return _finish_time;
            }
            set
            {
                _finish_time = value;
            }
        }
        #endregion
        
        #region got_time
        private uint _got_time = 0u; 
        /// <summary>
        /// got_time is independent of finish_time; nothing in this class keeps one ordered after
        /// the other.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="got_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint got_time
        {
            get
            {
                return _got_time;
            }
            set
            {
                _got_time = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Hands the private store to protobuf-net, so wire fields numbered other than 1 to 4
        /// survive a read and rewrite.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
