#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.CtoS
{
    /// <summary>
    /// The Name in ProtoContract is the contract name protobuf-net uses, for instance when it emits
    /// a schema. It repeats the class name letter for letter, suffix included, so renaming the
    /// class alone leaves the two out of step. Serializable also exposes the same fields to .NET
    /// runtime serialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGeneralSetItem_0x302")]
    public class CSGeneralSetItem_0x302 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing field starts at 0. Because the member is required, 0 is still written to the
        /// stream rather than omitted, so a reader always sees tag 1.
        /// </summary>
        private uint _itemid;
        /// <summary>
        /// Tag 1 with TwosComplement encodes the uint as a plain base-128 varint: 5 takes one value
        /// byte, while 300 takes two (AC 02), each after a one-byte key. Changing the tag number or
        /// DataFormat breaks compatibility with any peer still using the old layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemid
        {
            get { return _itemid; }
            set { _itemid = value; }
        }

        private uint _itemtype;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemtype
        {
            get { return _itemtype; }
            set { _itemtype = value; }
        }

        /// <summary>
        /// Tags belong to each message, not to the field name: genid sits at tag 3 here, at tag 1
        /// in CSGeneralAutoEquip_0x303 and at tag 2 in CSGeneralDoPatrol_0x309.
        /// </summary>
        private uint _genid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        /// <summary>
        /// With four required fields, the smallest encoding of this message is 8 bytes when every
        /// value is below 128: one key byte and one value byte per field.
        /// </summary>
        private uint _oldowner;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"oldowner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint oldowner
        {
            get { return _oldowner; }
            set { _oldowner = value; }
        }

        /// <summary>
        /// Extension storage that protobuf-net fills with any fields whose tags this class does not
        /// declare. It stays null until the first call with createIfMissing true, which includes
        /// the moment such a field is read.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this method off the class's public surface.
        /// Extensible.GetExtensionObject creates the storage through the ref parameter only when
        /// createIfMissing is true, so a message without unknown fields carries no extra
        /// allocation.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required uints at tags 1 and 2; with both values below 128 the message is 4 bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralAutoEquip_0x303")]
    public class CSGeneralAutoEquip_0x303 : global::ProtoBuf.IExtensible
    {
        private uint _genid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        /// <summary>
        /// mode accepts any value from 0 to 4294967295. Nothing in this class checks or interprets
        /// it.
        /// </summary>
        private uint _mode;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so a fresh instance serializes to zero bytes; only extension fields
    /// picked up earlier would add content.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralBuyGeneralSlot_0x304")]
    public class CSGeneralBuyGeneralSlot_0x304 : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another empty contract whose serialized form is identical to every other empty message here,
    /// so anything that tells them apart must travel outside these bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralRefreshPatrol_0x305")]
    public class CSGeneralRefreshPatrol_0x305 : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required patrolid at tag 1; the same name and tag recur in
    /// CSGeneralPatrolOneCD_0x308, CSGeneralDoPatrol_0x309 and CSGeneralAutoPatrol_0x312.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralRefreshOnePatrol_0x306")]
    public class CSGeneralRefreshOnePatrol_0x306 : global::ProtoBuf.IExtensible
    {
        private uint _patrolid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"patrolid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint patrolid
        {
            get { return _patrolid; }
            set { _patrolid = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty like CSGeneralBuyGeneralSlot_0x304: zero bytes on the wire unless extensions were
    /// attached.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralPatrolBuySlot_0x307")]
    public class CSGeneralPatrolBuySlot_0x307 : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as CSGeneralRefreshOnePatrol_0x306, one required uint at tag 1. The bytes of the
    /// two are interchangeable, and only the type used to deserialize decides which one results.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralPatrolOneCD_0x308")]
    public class CSGeneralPatrolOneCD_0x308 : global::ProtoBuf.IExtensible
    {
        private uint _patrolid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"patrolid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint patrolid
        {
            get { return _patrolid; }
            set { _patrolid = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required uints at tags 1 to 3. CSGeneralAutoPatrol_0x312 has identical names, tags and
    /// formats, so both encode to the same bytes for the same values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralDoPatrol_0x309")]
    public class CSGeneralDoPatrol_0x309 : global::ProtoBuf.IExtensible
    {
        private uint _patrolid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"patrolid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint patrolid
        {
            get { return _patrolid; }
            set { _patrolid = value; }
        }

        private uint _genid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        /// <summary>
        /// A mode of 0 is still sent because the field is required. For example, patrolid 2, genid
        /// 10 and mode 0 encode as the six bytes 08 02 10 0A 18 00.
        /// </summary>
        private uint _mode;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one required skillid at tag 1; like the other single-uint messages, a value of 0
    /// encodes as the two bytes 08 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralMainChangeSkill_0x310")]
    public class CSGeneralMainChangeSkill_0x310 : global::ProtoBuf.IExtensible
    {
        private uint _skillid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skillid
        {
            get { return _skillid; }
            set { _skillid = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as CSGeneralMainChangeSkill_0x310, with armyid in place of skillid at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralMainChangeArmy_0x311")]
    public class CSGeneralMainChangeArmy_0x311 : global::ProtoBuf.IExtensible
    {
        private uint _armyid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"armyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint armyid
        {
            get { return _armyid; }
            set { _armyid = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSGeneralAutoPatrol_0x312")]
    public class CSGeneralAutoPatrol_0x312 : global::ProtoBuf.IExtensible
    {
        private uint _patrolid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"patrolid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint patrolid
        {
            get { return _patrolid; }
            set { _patrolid = value; }
        }

        /// <summary>
        /// genid is tag 2 here, the same as in CSGeneralDoPatrol_0x309, whose layout this message
        /// matches field for field.
        /// </summary>
        private uint _genid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        private uint _mode;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty contract in the same namespace and pattern as the CSGeneral messages, despite its
    /// different name prefix.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSCityRefresh_0x313")]
    public class CSCityRefresh_0x313 : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty contract, zero bytes when serialized; its contract Name string must be changed
    /// together with the class name if either is edited.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSCityHavest_0x314")]
    public class CSCityHavest_0x314 : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSExchangeDo_0x315")]
    public class CSExchangeDo_0x315 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// times is a required uint at tag 1. A value of 0 is written, not skipped, and values from
        /// 128 to 16383 take two value bytes.
        /// </summary>
        private uint _times;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSExchangeSet_0x316")]
    public class CSExchangeSet_0x316 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// money is a uint, so it cannot carry a negative amount and tops out at 4294967295, which
        /// takes five bytes as a varint.
        /// </summary>
        private uint _money;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty request; a new instance serializes to nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSOnlineGet_0x317")]
    public class CSOnlineGet_0x317 : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSExchangeAuto_0x318")]
    public class CSExchangeAuto_0x318 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only declared member uses tag 2, not 1. A reader must expect field 2, and a field 1
        /// arriving in the stream would be treated as unknown and kept in the extension object.
        /// </summary>
        private uint _isauto;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"isauto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint isauto
        {
            get { return _isauto; }
            set { _isauto = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSArtifactBuy_0x319")]
    public class CSArtifactBuy_0x319 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// idartifact_template is tag 1 in every CSArtifact message that declares it, so the first
        /// field of those messages encodes the same way.
        /// </summary>
        private uint _idartifact_template;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idartifact_template
        {
            get { return _idartifact_template; }
            set { _idartifact_template = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSArtifactEquip_0x31A")]
    public class CSArtifactEquip_0x31A : global::ProtoBuf.IExtensible
    {
        private uint _idartifact_template;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idartifact_template
        {
            get { return _idartifact_template; }
            set { _idartifact_template = value; }
        }

        /// <summary>
        /// genid follows the template id at tag 2; with both values below 128 the message is 4
        /// bytes.
        /// </summary>
        private uint _genid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint genid
        {
            get { return _genid; }
            set { _genid = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required uint at tag 1, the same layout as CSArtifactBuy_0x319 and
    /// CSArtifactUnequip_0x31D.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSArtifactUpgrade_0x31B")]
    public class CSArtifactUpgrade_0x31B : global::ProtoBuf.IExtensible
    {
        private uint _idartifact_template;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idartifact_template
        {
            get { return _idartifact_template; }
            set { _idartifact_template = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required uints, so even an all-zero instance writes three fields, 6 bytes in total.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSArtifactInherit_0x31C")]
    public class CSArtifactInherit_0x31C : global::ProtoBuf.IExtensible
    {
        private uint _idartifact_template;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idartifact_template
        {
            get { return _idartifact_template; }
            set { _idartifact_template = value; }
        }

        private uint _oldid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"oldid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint oldid
        {
            get { return _oldid; }
            set { _oldid = value; }
        }

        /// <summary>
        /// isgold is a uint rather than a bool, so nothing here limits it to 0 or 1, and any value
        /// up to 4294967295 is encoded as given.
        /// </summary>
        private uint _isgold;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint isgold
        {
            get { return _isgold; }
            set { _isgold = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required uint at tag 1, identical on the wire to CSArtifactBuy_0x319.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSArtifactUnequip_0x31D")]
    public class CSArtifactUnequip_0x31D : global::ProtoBuf.IExtensible
    {
        private uint _idartifact_template;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idartifact_template
        {
            get { return _idartifact_template; }
            set { _idartifact_template = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty load request; zero bytes on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyLoad_0x31E")]
    public class CSBuddyLoad_0x31E : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Also empty; its serialized bytes match those of CSBuddyLoad_0x31E exactly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyLoadFensi_0x31F")]
    public class CSBuddyLoadFensi_0x31F : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyAddBuddy_0x320")]
    public class CSBuddyAddBuddy_0x320 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The string goes out as length-delimited UTF-8 under tag 1, and its length prefix is a
        /// varint, so a name of up to 127 bytes costs one prefix byte. Unlike the uint fields, this
        /// backing field starts as null.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyDelBuddy_0x321")]
    public class CSBuddyDelBuddy_0x321 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// id is a ulong here, while CSBuddyLoadEvent_0x326 uses a uint id. As a varint, values
        /// above 4294967295 take six to ten value bytes.
        /// </summary>
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as CSBuddyAddBuddy_0x320: a single required string at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyAddBlacklist_0x322")]
    public class CSBuddyAddBlacklist_0x322 : global::ProtoBuf.IExtensible
    {
        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as CSBuddyDelBuddy_0x321: a single required ulong at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyDelBlacklist_0x323")]
    public class CSBuddyDelBlacklist_0x323 : global::ProtoBuf.IExtensible
    {
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty request; like each field-less class here, it serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyLoadContact_0x324")]
    public class CSBuddyLoadContact_0x324 : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty as well, and byte-for-byte the same as CSBuddyLoadContact_0x324 when serialized.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyLoadBlack_0x325")]
    public class CSBuddyLoadBlack_0x325 : global::ProtoBuf.IExtensible
    {

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyLoadEvent_0x326")]
    public class CSBuddyLoadEvent_0x326 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the ulong id fields in the neighbouring buddy messages, this id is a uint and
        /// cannot hold values above 4294967295.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a required ulong id at tag 1 with a name at tag 2, the only single-valued field in the
    /// namespace that is not marked required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddyFlowerInfo_0x328")]
    public class CSBuddyFlowerInfo_0x328 : global::ProtoBuf.IExtensible
    {
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as an empty string instead of null, the same value the DefaultValue attribute
        /// below declares, so a fresh instance leaves tag 2 off the wire.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// protobuf-net omits the field whenever name equals this default, so a reader finds no tag
        /// 2 and keeps its own initial value.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSBuddySendFlower_0x329")]
    public class CSBuddySendFlower_0x329 : global::ProtoBuf.IExtensible
    {
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// mode is required and written even when 0, after the ulong id at tag 1.
        /// </summary>
        private uint _mode;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The only message here whose field carries a list of values rather than a single value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSNewbieQuestFinish_0x32A")]
    public class CSNewbieQuestFinish_0x32A : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and set inline, so the list is never null. Callers add ids to it instead of
        /// assigning a new list, and deserializing into an existing instance appends to what it
        /// already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _id = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// No IsPacked is set, so each element is written as its own tag 1 entry: the ids 3 and 7
        /// encode as 08 03 08 07. An empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> id
        {
            // Getter only; protobuf-net fills the list through this getter during deserialization.
            get { return _id; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required uint id at tag 1, where the previous message carries a list under the same
    /// name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSNewbieQuestAward_0x32B")]
    public class CSNewbieQuestAward_0x32B : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses a field named id rather than idartifact_template at tag 1, followed by isgold.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSArtifactDowngrade_0x32C")]
    public class CSArtifactDowngrade_0x32C : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// As in CSArtifactInherit_0x31C, isgold is a plain uint, but here it sits at tag 2 instead
        /// of 3.
        /// </summary>
        private uint _isgold;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"isgold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint isgold
        {
            get { return _isgold; }
            set { _isgold = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty contract and the last message in the namespace.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CSArtifactOpen_0x32D")]
    public class CSArtifactOpen_0x32D : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The same lazily created extension storage as in each class above; for a message with no
        /// fields, it is the only thing that can give the serialized form any content.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
