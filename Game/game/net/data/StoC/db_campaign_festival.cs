/*
 * Carries a campaign's festival window as a protobuf-net message: an id and a campaign id, then
 * start_month, start_day, end_month and end_day on tags 3 to 6. The class only transports these
 * values. Nothing here checks ranges or that the start comes before the end, so a month of 0 or 13
 * passes through unchanged.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"db_campaign_festival")]
    public class db_campaign_festival : IExtensible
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
        /// A zero here looks the same on the wire as an omitted field, because DefaultValue 0
        /// suppresses writing it.
        /// </summary>
        private uint _start_month;
        [ProtoMember(3, IsRequired = false, Name = @"start_month", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint start_month
        {
            get { return _start_month; }
            set { _start_month = value; }
        }
        private uint _start_day;
        [ProtoMember(4, IsRequired = false, Name = @"start_day", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint start_day
        {
            get { return _start_day; }
            set { _start_day = value; }
        }
        /// <summary>
        /// The end values are read independently of the start values. Nothing in this class
        /// combines them into a date range.
        /// </summary>
        private uint _end_month;
        [ProtoMember(5, IsRequired = false, Name = @"end_month", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint end_month
        {
            get { return _end_month; }
            set { _end_month = value; }
        }
        private uint _end_day;
        [ProtoMember(6, IsRequired = false, Name = @"end_day", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint end_day
        {
            get { return _end_day; }
            set { _end_day = value; }
        }
        /// <summary>
        /// Keeps any fields with tags other than 1 to 6, so serializing the object again does not
        /// lose them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
    }
    
}
