/*
 * Carries one campaign sign entry as a protobuf-net message: five unsigned ids on tags 1 to 5,
 * then five strings on tags 6 to 10. The fields pos, rot, pos_player and rot_player arrive as
 * text, so any parsing into numbers happens outside this class. Every string starts empty, so an
 * absent tag never reads back as null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"db_campaign_sign")]
    public class db_campaign_sign : IExtensible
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
        private uint _idsign;
        [ProtoMember(3, IsRequired = false, Name = @"idsign", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idsign
        {
            get { return _idsign; }
            set { _idsign = value; }
        }
        private uint _idsign_model;
        [ProtoMember(4, IsRequired = false, Name = @"idsign_model", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idsign_model
        {
            get { return _idsign_model; }
            set { _idsign_model = value; }
        }
        /// <summary>
        /// scene_set is a plain uint like the ids. 0 is both its default and the value an absent
        /// tag reads as.
        /// </summary>
        private uint _scene_set;
        [ProtoMember(5, IsRequired = false, Name = @"scene_set", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint scene_set
        {
            get { return _scene_set; }
            set { _scene_set = value; }
        }
        private string _name = "";
        [ProtoMember(6, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Stored exactly as sent, with no format applied to the text. An empty string is not
        /// written because it matches the DefaultValue.
        /// </summary>
        private string _pos = "";
        [ProtoMember(7, IsRequired = false, Name = @"pos", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private string _rot = "";
        [ProtoMember(8, IsRequired = false, Name = @"rot", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string rot
        {
            get { return _rot; }
            set { _rot = value; }
        }
        /// <summary>
        /// pos_player and rot_player on tags 9 and 10 are independent of pos and rot on tags 7 and
        /// 8. Setting one pair leaves the other untouched.
        /// </summary>
        private string _pos_player = "";
        [ProtoMember(9, IsRequired = false, Name = @"pos_player", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string pos_player
        {
            get { return _pos_player; }
            set { _pos_player = value; }
        }
        private string _rot_player = "";
        [ProtoMember(10, IsRequired = false, Name = @"rot_player", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string rot_player
        {
            get { return _rot_player; }
            set { _rot_player = value; }
        }
        /// <summary>
        /// Store for unknown tags, created on demand through the explicit IExtensible
        /// implementation below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
    }
    
}
