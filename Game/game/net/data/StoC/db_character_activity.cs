/*
 * Describes a protobuf-net message of three values: idactivity and condition_param as unsigned
 * varints in fields 1 and 2, and refresh_time as a signed ZigZag varint in field 3. Each property
 * simply reads and writes its backing field, so any range rules belong to the code that fills the
 * object. The field numbers must match those the peer uses, or values land in the wrong property.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_activity")]
    public class db_character_activity : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        
        
        #region idactivity
        private uint _idactivity = 0u; 
        [ProtoMember(1, IsRequired = false, Name="idactivity", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idactivity
        {
            get
            {
                return _idactivity;
            }
            set
            {
                _idactivity = value;
            }
        }
        #endregion
        
        #region condition_param
        private uint _condition_param = 0u; 
        [ProtoMember(2, IsRequired = false, Name="condition_param", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint condition_param
        {
            get
            {
                return _condition_param;
            }
            set
            {
                _condition_param = value;
            }
        }
        #endregion
        
        #region refresh_time
        private int _refresh_time = 0; 
        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint coding: 0 to 0, -1 to 1, 1 to 2
        /// and -2 to 3. So -1 costs one byte, where a plain varint of a negative int would cost
        /// ten.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="refresh_time", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int refresh_time
        {
            get
            {
                return _refresh_time;
            }
            set
            {
                _refresh_time = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Explicit interface member, reachable only through an IExtensible reference; protobuf-net
        /// uses it to keep fields it cannot match.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
