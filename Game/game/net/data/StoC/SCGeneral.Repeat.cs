/*
 * Declares protobuf-net message contracts: character records (seven-day, groupon award, earth
 * pavilion, general star) and messages that carry an operate code with general, slot, equipment or
 * patrol ids. None of the classes holds logic; ProtoBuf reads and writes them purely through the
 * numbered ProtoMember tags, so the tag numbers, not property names or declaration order, fix the
 * wire format both ends must share. Every member is optional and carries a DefaultValue, so a
 * value equal to its default is omitted when written and comes back as that default when absent.
 * Each class implements IExtensible, so fields with undeclared tags are kept in its
 * extensionObject instead of being lost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	/// <summary>
	/// Seven-day record with three optional fields; a message that omits all of them reads back as
	/// days 0, got 0, isend false.
	/// </summary>
	[Serializable]
    [global::ProtoBuf.ProtoContract(Name="db_character_sevenday")]
    public class db_character_sevenday : global::ProtoBuf.IExtensible
    {

		/// <summary>
		/// Leaves every field at its default; deserialization then overwrites only the tags present
		/// in the input, so absent fields stay 0 or false.
		/// </summary>
		public db_character_sevenday()
		{
		}

        private uint _days;
        /// <summary>
        /// TwosComplement on a uint is a plain varint: values below 128 take one byte, and 300
        /// takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint days
        {
            get { return _days; }
            set { _days = value; }
        }

        private uint _got;
        /// <summary>
        /// Tag 2 here is independent of the tag 2 named got in db_character_groupon_award; tags are
        /// only meaningful within one contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint got
        {
            get { return _got; }
            set { _got = value; }
        }

        private bool _isend;
        /// <summary>
        /// A bool equal to its false default is not written at all, so a reader cannot tell an
        /// explicit false from a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isend
        {
            get { return _isend; }
            set { _isend = value; }
        }
        /// <summary>
        /// Starts null and is only filled when the serializer or a caller asks with createIfMissing
        /// true, for example when input contains a tag other than 1, 2 or 3.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the method is reachable only through an
        /// IExtensible reference; Extensible.GetExtensionObject creates the store lazily through
        /// the ref field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// Groupon award record pairing a groupon id with a got value; both default to 0 and are then
	/// omitted on the wire.
	/// </summary>
	[ProtoContract(Name = "db_character_groupon_award")]
    [Serializable]
    public class db_character_groupon_award : IExtensible
    {
        private uint _idgroupon;
        private uint _got;

        /// <summary>
        /// Tag 1 must stay paired with idgroupon; renumbering it would make existing encoded data
        /// decode into the wrong property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idgroupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idgroupon
        {
            get { return _idgroupon; }
            set { _idgroupon = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint got
        {
            get { return _got; }
            set { _got = value; }
        }
        /// <summary>
        /// Holds unknown tags (anything other than 1 or 2) read for this record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// Earth pavilion record with seven optional numeric fields, tags 1 to 7 in order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "db_character_earthpavilion")]
    public class db_character_earthpavilion : global::ProtoBuf.IExtensible
    {
        private uint _level;

        /// <summary>
        /// Written only when nonzero, because the DefaultValue matches the uint default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _killed;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"killed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint killed
        {
            get { return _killed; }
            set { _killed = value; }
        }
        private uint _entered;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"entered", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint entered
        {
            get { return _entered; }
            set { _entered = value; }
        }
        private uint _step;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint step
        {
            get { return _step; }
            set { _step = value; }
        }
        private uint _maxlevel;

        /// <summary>
        /// maxlevel and level are independent fields; nothing here ties one to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"maxlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint maxlevel
        {
            get { return _maxlevel; }
            set { _maxlevel = value; }
        }
        private uint _isdead;

        /// <summary>
        /// Encoded as a varint uint rather than a bool, so any value, not only 0 or 1, can be
        /// carried.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isdead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint isdead
        {
            get { return _isdead; }
            set { _isdead = value; }
        }
        private int _retry_time;

        /// <summary>
        /// ZigZag keeps small negatives short: -1 encodes as 1 and 1 as 2, each one byte, whereas a
        /// negative int under plain TwosComplement takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"retry_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int retry_time
        {
            get { return _retry_time; }
            set { _retry_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// General star record; round and category are unsigned, while costid is a signed int.
	/// </summary>
	[Serializable, ProtoContract(Name = "db_character_general_star")]
    public class db_character_general_star : IExtensible
    {
        private uint _round;
        [ProtoMember(1, IsRequired = false, Name = "round", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public uint round
        {
            get { return this._round; }
            set { this._round = value; }
        }

        private uint _category;
        [ProtoMember(2, IsRequired = false, Name = "category", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public uint category
        {
            get { return this._category; }
            set { this._category = value; }
        }

        private int _costid;
        /// <summary>
        /// Signed, so ZigZag encoding is used; a costid of -2 is written as 3.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "costid", DataFormat = DataFormat.ZigZag)]
        [DefaultValue(0)]
        public int costid
        {
            get { return this._costid; }
            set { this._costid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// Army placed at a location for the general star feature, with tags location 1, idarmy 2,
	/// level 3.
	/// </summary>
	[ProtoContract(Name = "db_character_general_star_army")]
    [Serializable]
    public class db_character_general_star_army : IExtensible
    {
        private uint _location;
        private uint _idarmy;

        /// <summary>
        /// A location of 0 is indistinguishable on the wire from no location, since the default is
        /// not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "location", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = "idarmy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public uint idarmy
        {
            get { return _idarmy; }
            set { _idarmy = value; }
        }

        private uint _level;
        [ProtoMember(3, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// A general template chosen for the general star feature together with a dead flag.
	/// </summary>
	[ProtoContract(Name = "db_character_general_star_selected_gen")]
    [Serializable]
    public class db_character_general_star_selected_gen : IExtensible
    {
        private uint _idgeneral_template;

        [ProtoMember(1, IsRequired = false, Name = "idgeneral_template", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public uint idgeneral_template
        {
            get { return _idgeneral_template; }
            set { _idgeneral_template = value; }
        }

        private bool _is_dead;
        /// <summary>
        /// Uses DataFormat.Default, the normal bool varint encoding; false is omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "is_dead", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool is_dead
        {
            get { return _is_dead; }
            set { _is_dead = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    #region SCGeneralChangeInSquad (Request) 军团武将换换位置
    //武将换上军团，上下军团，军团间互换
    [Serializable, ProtoContract(Name = "SCGeneralChangeInSquad_0x301")]
    public class SCGeneralChangeInSquad_0x301 : IExtensible
    {

        /// <summary>
        /// The wire carries the numeric enum value; Undefine is 0, so an unset operate is never
        /// written and a missing field reads back as Undefine.
        /// </summary>
        public enum Operate
        {
            Undefine = 0,
            TakeUp = 1,// 装到军团上
            TakeOff = 2,// 从军团上卸下来
        }

        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Operate.Undefine)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }

        private uint _index;
        /// <summary>
        /// Tag 3 is not declared in this contract; an incoming field 3 is kept in extensionObject
        /// rather than mapped to a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }

        private uint _from_index;
        /// <summary>
        /// Tag 4 carries from_index alongside index; both are plain unsigned varints defaulting to
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "from_index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint from_index
        {
            get { return _from_index; }
            set { _from_index = value; }
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region SCGeneralSetItem (Request) 武将装备
    [Serializable, ProtoContract(Name = "SCGeneralSetItem_0x302")]
    public class SCGeneralSetItem_0x302 : IExtensible
    {

        /// <summary>
        /// Only TakeUp is declared besides Undefine; an unknown numeric value arriving on the wire
        /// is still stored as that integer in the enum field.
        /// </summary>
        public enum Operate
        {
            Undefine = 0,
            TakeUp = 1,       // 装备
        }

        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Operate.Undefine)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }


        private uint _idgeneral;
        /// <summary>
        /// idgeneral, index and idequip are independent optional uints with tags 2, 3 and 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "idgeneral", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idgeneral
        {
            get { return _idgeneral; }
            set { _idgeneral = value; }
        }

        private uint _index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }

        private uint _idequip;
        /// <summary>
        /// An idequip of 0 is the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "idequip", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idequip
        {
            get { return _idequip; }
            set { _idequip = value; }
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region SCGeneralAutoEquip (Request) 一键装备
    [Serializable, ProtoContract(Name = "SCGeneralAutoEquip_0x303")]
    public class SCGeneralAutoEquip_0x303 : IExtensible
    {

        /// <summary>
        /// Three operate codes: Undefine 0, TakeUp 1, TakeOff 2; only 1 and 2 are written, since 0
        /// is the default.
        /// </summary>
        public enum Operate
        {
            Undefine = 0,
            TakeUp = 1,       // 一键装备， 立刻对某个武将
            TakeOff = 2,      // 卸下到装备池
        }

        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Operate.Undefine)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }

        private uint _idgeneral;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "idgeneral", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idgeneral
        {
            get { return _idgeneral; }
            set { _idgeneral = value; }
        }

        /// <summary>
        /// Created empty so deserialization appends into an existing list and readers can iterate
        /// without a null check unless the setter assigns null.
        /// </summary>
        private List<uint> _ids = new List<uint>();
        /// <summary>
        /// Not marked packed, so each id is written as its own tag 3 entry; an empty list writes
        /// nothing, and three ids write three entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
            set { _ids = value; }
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region SCGeneralBuyGeneralSlot (Request) 购买武将
    [ProtoContract(Name = "SCGeneralBuyGeneralSlot_0x304")]
    public class SCGeneralBuyGeneralSlot_0x304 : IExtensible
    {

        /// <summary>
        /// Operate codes 1 to 3 cover the two slot purchase kinds and recovery of a dead slot; the
        /// existing enum spellings are part of the C# API, while the wire carries only the numbers.
        /// </summary>
        public enum Operate
        {
            Undefine = 0,
            BuyNomarlSlot = 1,       // 购买普通槽位
            BuyVIPSlot = 2,       // 购买VIP槽位

            RecoverDead = 3,  // 收复战死的槽位
        }

        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Operate.Undefine)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }

        private uint _idgeneral;
        /// <summary>
        /// idgeneral and index both default to 0, so a request that sets only operate writes a
        /// single field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "idgeneral", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idgeneral
        {
            get { return _idgeneral; }
            set { _idgeneral = value; }
        }

        private uint _index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region SCGeneralRefreshOnePatrol (Request) 刷新某个巡查
    //刷新巡查
    [Serializable, ProtoContract(Name = "SCGeneralRefreshOnePatrol_0x306")]
    public class SCGeneralRefreshOnePatrol_0x306 : IExtensible
    {

        /// <summary>
        /// Operate codes 1 to 5; codes 1 to 3 and codes 4 to 5 are separate groups of refresh
        /// modes, and 0 is omitted as the default.
        /// </summary>
        public enum Operate
        {
            Undefine = 0,
            Refresh_To_Excellent = 1,
            Refresh_To_Perfect = 2,
            Refresh_To_God = 3,
            Refresh_With_Item_Free = 4,
            Refresh_With_Item_Consume = 5,
        }

        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Operate.Undefine)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }

        private uint _idpatrol_pos;
        /// <summary>
        /// idpatrol_pos identifies the patrol position the operate code applies to; 0 is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "idpatrol_pos", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idpatrol_pos
        {
            get { return _idpatrol_pos; }
            set { _idpatrol_pos = value; }
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion 
    #region SCGeneralPatrolBuySlot (Request) 购买巡查槽位
    [Serializable, ProtoContract(Name = "SCGeneralPatrolBuySlot_0x307")]
    public class SCGeneralPatrolBuySlot_0x307 : IExtensible
    {

        /// <summary>
        /// Same numeric layout as the Operate enum in SCGeneralBuyGeneralSlot_0x304, values 1 to 3;
        /// the two enums are distinct C# types and are not interchangeable without a cast.
        /// </summary>
        public enum Operate
        {
            Undefine = 0,
            BuyNormalSlot = 1,       // 购买普通槽位
            BuyVIPSlot = 2,       // 购买VIP槽位

            RecoverDead = 3,  // 收复战死的槽位
        }

        private Operate _operate;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Operate.Undefine)]
        public Operate operate
        {
            get { return _operate; }
            set { _operate = value; }
        }

        private uint _index;
        /// <summary>
        /// Declared as tag 3 with no tag 2 in this contract, so a field 2 in the input is kept only
        /// in extensionObject.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }


        /// <summary>
        /// Holds unknown tags, such as the unused tag 2, read for this request.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

}
