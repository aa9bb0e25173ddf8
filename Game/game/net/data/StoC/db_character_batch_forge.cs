/*
 * Defines a protobuf-net message with an unsigned id in field 1, param1 to param3 in fields 2 to 4
 * and type1 to type3 in fields 5 to 7; those last six are all signed ZigZag ints. Each property
 * stores its value unchanged, so protobuf-net fills them one by one while decoding and reads them
 * back while encoding. Zero values are not written, and fields the class does not define go to the
 * extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [Serializable]
    [ProtoContract(Name="db_character_batch_forge")]
    public class db_character_batch_forge : IExtensible
    {
        /// <summary>
        /// Null until protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        
        
        #region id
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
        
        #region param1
        private int _param1 = 0; 
        /// <summary>
        /// ZigZag keeps small negative params short: -1 becomes 1 and -64 becomes 127, both one
        /// byte, while 64 becomes 128 and needs two.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="param1", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int param1
        {
            get
            {
                return _param1;
            }
            set
            {
                _param1 = value;
            }
        }
        #endregion
        
        #region param2
        private int _param2 = 0; 
        /// <summary>
        /// param2 follows the same rules as param1; the three params are independent, and none is
        /// checked against another.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="param2", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int param2
        {
            get
            {
                return _param2;
            }
            set
            {
                _param2 = value;
            }
        }
        #endregion
        
        #region param3
        private int _param3 = 0; 
        [ProtoMember(4, IsRequired = false, Name="param3", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int param3
        {
            get
            {
                return _param3;
            }
            set
            {
                _param3 = value;
            }
        }
        #endregion
        
        #region type1
        private int _type1 = 0; 
        /// <summary>
        /// The numbers are not interleaved: param1 is field 2 but type1 is field 5, so a pair is
        /// linked only by its shared suffix.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name="type1", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int type1
        {
            get
            {
                return _type1;
            }
            set
            {
                _type1 = value;
            }
        }
        #endregion
        
        #region type2
        private int _type2 = 0; 
        [ProtoMember(6, IsRequired = false, Name="type2", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int type2
        {
            get
            {
                return _type2;
            }
            set
            {
                _type2 = value;
            }
        }
        #endregion
        
        #region type3
        private int _type3 = 0; 
        /// <summary>
        /// Field 7 is the last number in use, so a new field needs number 8 or higher to avoid
        /// clashing with these.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name="type3", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int type3
        {
            get
            {
                return _type3;
            }
            set
            {
                _type3 = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Passes the private store by reference, so the helper can create it when first needed.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
        	return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        
    }
}
