/*
 * Carries one spirit beast setup for a campaign as a protobuf-net message with thirteen optional
 * unsigned fields, each a private field behind a get/set property. idspirit_beast sits on tag 10,
 * after the five skill slots, but the wire format depends only on the tag numbers, not on how the
 * ids are grouped. All values are unsigned varints, and any that equal 0 are omitted when written.
 * A zero skill slot and a missing one therefore look the same to a reader.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"db_campaign_spirit_beast")]
    public class db_campaign_spirit_beast : IExtensible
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
        /// <summary>
        /// idtroop on tag 3 and idspirit_beast on tag 10 are separate fields, and each is sent
        /// independently.
        /// </summary>
        private uint _idtroop;
        [ProtoMember(3, IsRequired = false, Name = @"idtroop", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        /// <summary>
        /// As an unsigned varint, a level up to 127 fits in one byte and a level from 128 to 16383
        /// takes two.
        /// </summary>
        private uint _level;
        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// skill1 to skill5 occupy tags 5 to 9, one tag each. A sixth slot would need a new unused
        /// tag such as 14, not one of tags 10 to 13.
        /// </summary>
        private uint _skill1;
        [ProtoMember(5, IsRequired = false, Name = @"skill1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill1
        {
            get { return _skill1; }
            set { _skill1 = value; }
        }
        private uint _skill2;
        [ProtoMember(6, IsRequired = false, Name = @"skill2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill2
        {
            get { return _skill2; }
            set { _skill2 = value; }
        }
        private uint _skill3;
        [ProtoMember(7, IsRequired = false, Name = @"skill3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill3
        {
            get { return _skill3; }
            set { _skill3 = value; }
        }
        private uint _skill4;
        [ProtoMember(8, IsRequired = false, Name = @"skill4", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill4
        {
            get { return _skill4; }
            set { _skill4 = value; }
        }
        private uint _skill5;
        [ProtoMember(9, IsRequired = false, Name = @"skill5", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint skill5
        {
            get { return _skill5; }
            set { _skill5 = value; }
        }
        private uint _idspirit_beast;
        [ProtoMember(10, IsRequired = false, Name = @"idspirit_beast", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idspirit_beast
        {
            get { return _idspirit_beast; }
            set { _idspirit_beast = value; }
        }
        /// <summary>
        /// spec1 to spec3 on tags 11 to 13 follow the same pattern as the skills and default to 0.
        /// </summary>
        private uint _spec1;
        [ProtoMember(11, IsRequired = false, Name = @"spec1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint spec1
        {
            get { return _spec1; }
            set { _spec1 = value; }
        }
        private uint _spec2;
        [ProtoMember(12, IsRequired = false, Name = @"spec2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint spec2
        {
            get { return _spec2; }
            set { _spec2 = value; }
        }
        private uint _spec3;
        [ProtoMember(13, IsRequired = false, Name = @"spec3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint spec3
        {
            get { return _spec3; }
            set { _spec3 = value; }
        }
        /// <summary>
        /// Holds fields whose tags fall outside 1 to 13, so a read-then-write round trip keeps
        /// them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
    }
    
}
