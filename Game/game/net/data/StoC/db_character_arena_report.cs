/*
 * Defines a protobuf-net message with two 64-bit unsigned ids in fields 1 and 2, unsigned rank and
 * time in fields 3 and 4, and the flags isattack and iswin in fields 5 and 6. The properties store
 * values unchanged. protobuf-net moves each value to or from the wire by its field number and
 * keeps any unknown fields in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_arena_report")]
    public class db_character_arena_report : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        
        
        #region idother
        /// <summary>
        /// A 64-bit field: as a varint, a value below 128 takes one byte and any value of 2^63 or
        /// more takes ten.
        /// </summary>
        private ulong _idother = 0ul; 
        [ProtoMember(1, IsRequired = false, Name="idother", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong idother
        {
            get
            {
                return _idother;
            }
            set
            {
                _idother = value;
            }
        }
        #endregion
        
        #region idbattle_report
        private ulong _idbattle_report = 0ul; 
        /// <summary>
        /// Uses the same 64-bit encoding as idother; the two ids are separate fields and nothing
        /// here links their values.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="idbattle_report", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong idbattle_report
        {
            get
            {
                return _idbattle_report;
            }
            set
            {
                _idbattle_report = value;
            }
        }
        #endregion
        
        #region rank
        private uint _rank = 0u; 
        [ProtoMember(3, IsRequired = false, Name="rank", DataFormat = DataFormat.TwosComplement)]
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
        
        #region time
        private uint _time = 0u; 
        /// <summary>
        /// A uint time cannot be negative and ends at 4294967295.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="time", DataFormat = DataFormat.TwosComplement)]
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
        
        #region isattack
        private bool _isattack = false; 
        /// <summary>
        /// Sent as a varint 0 or 1; false matches the default and is not written.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name="isattack", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool isattack
        {
            get
            {
                return _isattack;
            }
            set
            {
                _isattack = value;
            }
        }
        #endregion
        
        #region iswin
        private bool _iswin = false; 
        /// <summary>
        /// iswin is set independently of isattack, so all four combinations of the two flags can be
        /// sent.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name="iswin", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool iswin
        {
            get
            {
                return _iswin;
            }
            set
            {
                _iswin = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Hands protobuf-net the extension store, so unknown fields survive a decode and
        /// re-encode.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
