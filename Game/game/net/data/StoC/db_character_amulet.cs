/*
 * Declares a protobuf-net message of eight unsigned numbers, numbered 1 to 8 in this order: id,
 * idamulet_template, slot, four idsuit_effect values and idgeneral_template. Every property passes
 * values straight to its backing field, so protobuf-net sets them one by one while reading and
 * reads them back while writing. Fields left at zero are omitted from the output, and a received
 * message that lacks a field leaves that property at zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_amulet")]
    public class db_character_amulet : IExtensible
    {
        /// <summary>
        /// Holds wire fields whose numbers are not 1 to 8; keeping them here lets them be written
        /// back out instead of dropped.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        
        
        #region id
        /// <summary>
        /// The initializer 0u and the DefaultValue of zero agree, so a new object and a decoded
        /// message without field 1 both report id as zero.
        /// </summary>
        private uint _id = 0u; 
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        #endregion
        
        #region idamulet_template
        private uint _idamulet_template = 0u; 
        [ProtoMember(2, IsRequired = false, Name="idamulet_template", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idamulet_template
        {
            get
            {
                return _idamulet_template;
            }
            set
            {
                _idamulet_template = value;
            }
        }
        #endregion
        
        #region slot
        private uint _slot = 0u; 
        /// <summary>
        /// No range check is made on slot; varint size grows with the value, so 5 takes one byte,
        /// 300 takes two and 4294967295 takes five.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="slot", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint slot
        {
            get
            {
                return _slot;
            }
            set
            {
                _slot = value;
            }
        }
        #endregion
        
        #region idsuit_effect1
        private uint _idsuit_effect1 = 0u; 
        /// <summary>
        /// The four idsuit_effect fields use consecutive numbers 4 to 7. A further one needs an
        /// unused number such as 9, because reusing a number would make existing readers put its
        /// value into another property.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="idsuit_effect1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idsuit_effect1
        {
            get
            {
                return _idsuit_effect1;
            }
            set
            {
                _idsuit_effect1 = value;
            }
        }
        #endregion
        
        #region idsuit_effect2
        private uint _idsuit_effect2 = 0u; 
        [ProtoMember(5, IsRequired = false, Name="idsuit_effect2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idsuit_effect2
        {
            get
            {
                return _idsuit_effect2;
            }
            set
            {
                _idsuit_effect2 = value;
            }
        }
        #endregion
        
        #region idsuit_effect3
        private uint _idsuit_effect3 = 0u; 
        [ProtoMember(6, IsRequired = false, Name="idsuit_effect3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idsuit_effect3
        {
            get
            {
                return _idsuit_effect3;
            }
            set
            {
                _idsuit_effect3 = value;
            }
        }
        #endregion
        
        #region idsuit_effect4
        private uint _idsuit_effect4 = 0u; 
        [ProtoMember(7, IsRequired = false, Name="idsuit_effect4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint idsuit_effect4
        {
            get
            {
                return _idsuit_effect4;
            }
            set
            {
                _idsuit_effect4 = value;
            }
        }
        #endregion
        
        #region idgeneral_template
        private uint _idgeneral_template = 0u; 
        /// <summary>
        /// Field 8 is the highest number here and still fits in a one-byte tag, as all numbers up
        /// to 15 do.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name="idgeneral_template", DataFormat = DataFormat.TwosComplement)]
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
        
        
        /// <summary>
        /// Passes the backing field by reference, so the shared helper can create the store when
        /// first needed and assign it here.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
