/*
 * Holds one record of the db_trial_battle_bonus contract, keyed by a signed level and with no id
 * member. It has four groups, stone, enchant, money and fruit, each a signed ZigZag value followed
 * by an _amount and an _amount_max string, plus a single exp string. Those amounts and exp are
 * carried as length-prefixed strings rather than numbers, so nothing here checks that they hold
 * digits or that an _amount stays below its _amount_max. All fourteen members are optional and are
 * omitted while at 0 or the empty string.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_trial_battle_bonus")]
    public partial class db_trial_battle_bonus : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Signed ZigZag as field 1; a level of 0 is not written, so such a row arrives with no
        /// field 1 and still reads back as 0.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// Kept as text; an empty exp is not written, and an absent one reads back as "" rather
        /// than null.
        /// </summary>
        private string _exp = "";
        [global::ProtoBuf.ProtoMember( 3, IsRequired = false, Name = @"stone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        /// <summary>
        /// Signed ZigZag; the two string members after it, fields 4 and 5, are separate values that
        /// nothing here links to it.
        /// </summary>
        private int _stone = default(int);
        [global::ProtoBuf.ProtoMember( 4, IsRequired = false, Name = @"stone_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string stone_amount
        {
            get { return _stone_amount; }
            set { _stone_amount = value; }
        }
        private string _stone_amount = "";
        [global::ProtoBuf.ProtoMember( 5, IsRequired = false, Name = @"stone_amount_max", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string stone_amount_max
        {
            get { return _stone_amount_max; }
            set { _stone_amount_max = value; }
        }
        /// <summary>
        /// stone_amount and stone_amount_max are stored as given; comparing them requires parsing
        /// both strings, which this class does not do.
        /// </summary>
        private string _stone_amount_max = "";
        [global::ProtoBuf.ProtoMember( 6, IsRequired = false, Name = @"enchant", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchant
        {
            get { return _enchant; }
            set { _enchant = value; }
        }
        /// <summary>
        /// Repeats the stone layout at fields 6 to 8: a ZigZag int followed by two strings.
        /// </summary>
        private int _enchant = default(int);
        [global::ProtoBuf.ProtoMember( 7, IsRequired = false, Name = @"enchant_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string enchant_amount
        {
            get { return _enchant_amount; }
            set { _enchant_amount = value; }
        }
        private string _enchant_amount = "";
        [global::ProtoBuf.ProtoMember( 8, IsRequired = false, Name = @"enchant_amount_max", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string enchant_amount_max
        {
            get { return _enchant_amount_max; }
            set { _enchant_amount_max = value; }
        }
        private string _enchant_amount_max = "";
        [global::ProtoBuf.ProtoMember( 9, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Repeats the layout again at fields 9 to 11; a negative money such as -1 would be sent as
        /// varint 1.
        /// </summary>
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember( 10, IsRequired = false, Name = @"money_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string money_amount
        {
            get { return _money_amount; }
            set { _money_amount = value; }
        }
        private string _money_amount = "";
        [global::ProtoBuf.ProtoMember( 11, IsRequired = false, Name = @"money_amount_max", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string money_amount_max
        {
            get { return _money_amount_max; }
            set { _money_amount_max = value; }
        }
        private string _money_amount_max = "";
        [global::ProtoBuf.ProtoMember( 12, IsRequired = false, Name = @"fruit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fruit
        {
            get { return _fruit; }
            set { _fruit = value; }
        }
        /// <summary>
        /// The fruit group takes fields 12 to 14, the last three members.
        /// </summary>
        private int _fruit = default(int);
        [global::ProtoBuf.ProtoMember( 13, IsRequired = false, Name = @"fruit_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fruit_amount
        {
            get { return _fruit_amount; }
            set { _fruit_amount = value; }
        }
        private string _fruit_amount = "";
        [global::ProtoBuf.ProtoMember( 14, IsRequired = false, Name = @"fruit_amount_max", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fruit_amount_max
        {
            get { return _fruit_amount_max; }
            set { _fruit_amount_max = value; }
        }
        /// <summary>
        /// The key for field 14 as a string is (14 &lt;&lt; 3) | 2 = 114, which still fits in one
        /// byte.
        /// </summary>
        private string _fruit_amount_max = "";
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Keeps fields beyond 14 that this contract does not declare, so they are not lost when a
        /// record is read and written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
