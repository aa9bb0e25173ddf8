/*
 * Carries one campaign drop entry as a protobuf-net message with six optional fields on tags 1 to
 * 6, each a private field behind a get/set property. The ids, treasure type and star level are
 * unsigned varints, while the two params are signed ZigZag ints. Any field equal to its zero
 * default is left off the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"db_campaign_drop")]
    public class db_campaign_drop : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idcampaign;
        [ProtoMember(2, IsRequired = false, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private uint _idtreasure_type;
        [ProtoMember(3, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value; }
        }
        private uint _star_level;
        [ProtoMember(4, IsRequired = false, Name = @"star_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint star_level
        {
            get { return _star_level; }
            set { _star_level = value; }
        }
        private int _param0;
        /// <summary>
        /// param0 and param1 use ZigZag, so a negative value such as -3 costs one byte (encoded as
        /// 5) instead of ten.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _param1;
        [ProtoMember(6, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        /// <summary>
        /// Created lazily for unrecognised tags and passed by ref, so the library can fill it on
        /// first use and keep it for later writes.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
    }
    
}
