/*
 * Defines a protobuf-net message with two unsigned numbers: idachievement in field 1 and
 * acquire_time in field 2. Each sits in a private backing field behind a property that stores and
 * returns values unchanged. protobuf-net matches the properties by their ProtoMember numbers when
 * it reads or writes, and puts any field numbers it does not know into the extension store, so
 * they are kept when the object is written out again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_achievement")]
    public class db_character_achievement : IExtensible
    {
        /// <summary>
        /// Extension store for unknown wire fields; it stays null until protobuf-net requests it
        /// with createIfMissing set to true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        
        
        #region idachievement
        private uint _idachievement = 0u; 
        /// <summary>
        /// The wire carries only the number 1, not the Name; a zero value matches DefaultValue and
        /// is left out of the output.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="idachievement", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idachievement
        {
            get
            {
                return _idachievement;
            }
            set
            {
                _idachievement = value;
            }
        }
        #endregion
        
        #region acquire_time
        private uint _acquire_time = 0u; 
        [ProtoMember(2, IsRequired = false, Name="acquire_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint acquire_time
        {
            get
            {
                return _acquire_time;
            }
            set
            {
                _acquire_time = value;
            }
        }
        #endregion
        
        
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
