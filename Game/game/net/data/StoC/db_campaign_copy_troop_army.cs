/*
 * Holds one row of campaign troop-army data as a protobuf-net message with twelve optional fields,
 * each a private backing field behind a plain get/set property and tagged 1 to 12. Serialization
 * matches fields by tag number, not by name, so the tag values are the contract with the other
 * side and must not be renumbered or reused. Numbers and booleans default to zero or false and
 * strings to empty, so an absent field reads back the same as a default one. Fields with unknown
 * tags are kept in the extension object instead of being dropped.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"db_campaign_copy_troop_army")]
    public class db_campaign_copy_troop_army : IExtensible
    {
        private uint _id;
        /// <summary>
        /// TwosComplement on a uint is a plain varint, so 5 takes one byte and 300 takes two.
        /// Because of DefaultValue, a value of 0 is not written at all.
        /// </summary>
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
        private uint _idcategory;
        [ProtoMember(3, IsRequired = false, Name = @"idcategory", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idcategory
        {
            get { return _idcategory; }
            set { _idcategory = value; }
        }
        private uint _idtroop;
        [ProtoMember(4, IsRequired = false, Name = @"idtroop", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private int _location;
        /// <summary>
        /// ZigZag keeps negative locations small on the wire: -1 encodes as 1, 1 as 2 and -2 as 3,
        /// where a plain varint would spend ten bytes on any negative int.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"location", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int location
        {
            get { return _location; }
            set { _location = value; }
        }
        private bool _captain;
        /// <summary>
        /// Booleans go out as a 0/1 varint, and with the false default only true values are
        /// written.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"captain", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool captain
        {
            get { return _captain; }
            set { _captain = value; }
        }
        private bool _location_random;
        [ProtoMember(7, IsRequired = false, Name = @"location_random", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool location_random
        {
            get { return _location_random; }
            set { _location_random = value; }
        }
        private bool _army_random;
        [ProtoMember(8, IsRequired = false, Name = @"army_random", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool army_random
        {
            get { return _army_random; }
            set { _army_random = value; }
        }
        private uint _idarmy;
        [ProtoMember(9, IsRequired = false, Name = @"idarmy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }
        /// <summary>
        /// Starts as empty, so a message without tag 10 reads back as an empty string rather than
        /// null. The setter stores whatever it is given.
        /// </summary>
        private string _army_name = "";
        [ProtoMember(10, IsRequired = false, Name = @"army_name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string army_name
        {
            get { return _army_name; }
            set { _army_name = value; }
        }
        private string _army_categorys = "";
        [ProtoMember(11, IsRequired = false, Name = @"army_categorys", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string army_categorys
        {
            get { return _army_categorys; }
            set { _army_categorys = value; }
        }
        private uint _idname;
        [ProtoMember(12, IsRequired = false, Name = @"idname", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idname
        {
            get { return _idname; }
            set { _idname = value; }
        }
        /// <summary>
        /// Holds fields with tag numbers this class does not declare, so they survive a
        /// read-then-write. It is created only when GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
    }
    
}
