/*
 * Carries one bonus entry keyed by campaign as a protobuf-net message with five optional fields.
 * Unlike the other campaign rows here it has no id of its own, only idcampaign on tag 1. Every
 * field other than idcampaign is a signed int in ZigZag encoding.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"db_campaign_fk_bonus")]
    public class db_campaign_fk_bonus : IExtensible
    {
        private uint _idcampaign;
        [ProtoMember(1, IsRequired = false, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        /// <summary>
        /// This field is signed ZigZag, while db_campaign_drop sends a field of the same name as an
        /// unsigned varint. A value of 5 is sent as 10 here but as 5 there, so the two encodings
        /// are not interchangeable.
        /// </summary>
        private int _idtreasure_type;
        [ProtoMember(2, IsRequired = false, Name = @"idtreasure_type", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int idtreasure_type
        {
            get { return _idtreasure_type; }
            set { _idtreasure_type = value; }
        }
        private int _param0;
        [ProtoMember(3, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _param1;
        [ProtoMember(4, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private int _gold;
        [ProtoMember(5, IsRequired = false, Name = @"gold", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
    }
    
}
