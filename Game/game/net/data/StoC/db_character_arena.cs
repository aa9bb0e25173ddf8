/*
 * Declares a protobuf-net message of eight unsigned values in fields 1 to 8: rank,
 * challenge_count, challenge_buy, reputation, winning_streak, new_count, money and got. The
 * properties are unchecked pass-throughs, so any limits on these values are enforced wherever the
 * object is filled. Zero values are left off the wire, and absent fields read back as zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_arena")]
    public class db_character_arena : IExtensible
    {
        /// <summary>
        /// Store for wire fields other than 1 to 8, created only when one appears.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        
        
        #region rank
        private uint _rank = 0u; 
        [ProtoMember(1, IsRequired = false, Name="rank", DataFormat = DataFormat.TwosComplement)]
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
        
        #region challenge_count
        private uint _challenge_count = 0u; 
        /// <summary>
        /// Being unsigned, it needs no lower bound, but subtracting 1 from 0 in unchecked code
        /// yields 4294967295, which would then be stored and sent as is.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="challenge_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint challenge_count
        {
            get
            {
                return _challenge_count;
            }
            set
            {
                _challenge_count = value;
            }
        }
        #endregion

        #region challenge_buy
        private uint _challenge_buy = 0u;
        /// <summary>
        /// Field 3 sits between challenge_count and reputation; its number, not its position in the
        /// class, fixes its place in the message.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "challenge_buy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint challenge_buy
        {
            get
            {
                return _challenge_buy;
            }
            set
            {
                _challenge_buy = value;
            }
        }
        #endregion
        
        #region reputation
        private uint _reputation = 0u; 
        [ProtoMember(4, IsRequired = false, Name="reputation", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint reputation
        {
            get
            {
                return _reputation;
            }
            set
            {
                _reputation = value;
            }
        }
        #endregion
        
        #region winning_streak
        private uint _winning_streak = 0u; 
        [ProtoMember(5, IsRequired = false, Name="winning_streak", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint winning_streak
        {
            get
            {
                return _winning_streak;
            }
            set
            {
                _winning_streak = value;
            }
        }
        #endregion
        
        #region new_count
        private uint _new_count = 0u; 
        [ProtoMember(6, IsRequired = false, Name="new_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint new_count
        {
            get
            {
                return _new_count;
            }
            set
            {
                _new_count = value;
            }
        }
        #endregion
        
        #region money
        private uint _money = 0u; 
        /// <summary>
        /// money is a 32-bit unsigned value, so it tops out at 4294967295; adding past that wraps
        /// around in unchecked code.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name="money", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint money
        {
            get
            {
                return _money;
            }
            set
            {
                _money = value;
            }
        }
        #endregion
        
        #region got
        private uint _got = 0u; 
        /// <summary>
        /// Like the other fields, got is a uint and not a bool, so it can carry a count as well as
        /// a flag; zero is not sent.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name="got", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint got
        {
            get
            {
                return _got;
            }
            set
            {
                _got = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Routes extension requests to Extensible.GetExtensionObject with this object's private
        /// store.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
