/*
 * Carries one star-count award entry as a protobuf-net message with five optional fields: id,
 * need_stars, type, param and amount. need_stars, param and amount are signed ints in ZigZag
 * encoding. type is text that starts empty, so an absent tag reads as an empty string.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"db_campaign_star_awards")]
    public class db_campaign_star_awards : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// ZigZag doubles positive values on the wire, so 64 stars encodes as 128 and takes two
        /// bytes, where a plain varint would need only one.
        /// </summary>
        private int _need_stars;
        [ProtoMember(2, IsRequired = false, Name = @"need_stars", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int need_stars
        {
            get { return _need_stars; }
            set { _need_stars = value; }
        }
        private string _type = "";
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _param;
        [ProtoMember(4, IsRequired = false, Name = @"param", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int param
        {
            get { return _param; }
            set { _param = value; }
        }
        private int _amount;
        [ProtoMember(5, IsRequired = false, Name = @"amount", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
    }
    
}
