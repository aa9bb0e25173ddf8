/*
 * Describes a protobuf-net message that mixes three encodings. idworld_city, style, idarea and
 * location are unsigned varints in fields 1 to 4; monster_difficulty, disappear_time and
 * next_refresh_time are ZigZag signed varints in fields 5, 7 and 8; signature is a string in field
 * 6. Each property writes through to its backing field with no checks. Field numbers, not property
 * order or names, decide where each value lands on the wire, so they must stay fixed for existing
 * senders and readers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_area")]
    public class db_character_area : IExtensible
    {
        /// <summary>
        /// Stays null until an unrecognized field arrives; it then keeps that field so it can be
        /// written back.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        
        
        #region idworld_city
        private uint _idworld_city = 0u; 
        [ProtoMember(1, IsRequired = false, Name="idworld_city", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idworld_city
        {
            get
            {
                return _idworld_city;
            }
            set
            {
                _idworld_city = value;
            }
        }
        #endregion
        
        #region style
        private uint _style = 0u; 
        [ProtoMember(2, IsRequired = false, Name="style", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }
        #endregion
        
        #region idarea
        private uint _idarea = 0u; 
        [ProtoMember(3, IsRequired = false, Name="idarea", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idarea
        {
            get
            {
                return _idarea;
            }
            set
            {
                _idarea = value;
            }
        }
        #endregion
        
        #region location
        /// <summary>
        /// Unsigned, so a value built by a subtraction that drops below zero in unchecked code
        /// wraps to a large number instead of becoming negative.
        /// </summary>
        private uint _location = 0u; 
        [ProtoMember(4, IsRequired = false, Name="location", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
            }
        }
        #endregion
        
        #region monster_difficulty
        private int _monster_difficulty = 0; 
        /// <summary>
        /// Signed and ZigZag-coded: -3 maps to 5 and fits in one byte, while 100 maps to 200 and
        /// needs two.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name="monster_difficulty", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int monster_difficulty
        {
            get
            {
                return _monster_difficulty;
            }
            set
            {
                _monster_difficulty = value;
            }
        }
        #endregion
        
        #region signature
        /// <summary>
        /// Starts as an empty string rather than null, so reading the property on a new object, or
        /// on one decoded without field 6, gives an empty string.
        /// </summary>
        private string _signature = "";
        /// <summary>
        /// Sent as a length-prefixed UTF-8 string; an empty value equals the default and is not
        /// written.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name="signature", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string signature
        {
            get
            {
                return _signature;
            }
            set
            {
                _signature = value;
            }
        }
        #endregion
        
        #region disappear_time
        private int _disappear_time = 0; 
        /// <summary>
        /// ZigZag lets this time hold negative values cheaply; switching it to TwosComplement would
        /// break decoding of bytes already in ZigZag form.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name="disappear_time", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int disappear_time
        {
            get
            {
                return _disappear_time;
            }
            set
            {
                _disappear_time = value;
            }
        }
        #endregion
        
        #region next_refresh_time
        private int _next_refresh_time = 0; 
        /// <summary>
        /// Uses the same encoding as disappear_time, in field 8; the two are stored separately and
        /// nothing here ties one to the other.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name="next_refresh_time", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int next_refresh_time
        {
            get
            {
                return _next_refresh_time;
            }
            set
            {
                _next_refresh_time = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Lets protobuf-net get, or create, the extension store kept in extensionObject.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
