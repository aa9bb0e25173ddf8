/*
 * Defines the protobuf-net message contracts in game.net.data.StoC for nation war, gift codes,
 * user icons, the mystery shop, battle reports, dummy challenges, army skills, achievements and
 * the sky tower. Each class only holds data: protobuf-net reads and writes its public properties
 * by the field numbers in the ProtoMember attributes, and the private backing fields hold the
 * values and their defaults. Members marked IsRequired are written every time. Optional members
 * carry a DefaultValue equal to their field initializer, so protobuf-net skips them when they are
 * unchanged, and repeated members are get-only lists that the serializer fills. Nested enums give
 * names to numeric codes, and every class keeps unknown wire fields in an extension object so that
 * they survive a read and a rewrite.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCNationWarBroadcastResult_0x222")]
	public partial class SCNationWarBroadcastResult_0x222 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Stored as a plain uint rather than the nested RESULT enum, so reading it as a named code
		/// takes a cast; for example, (RESULT)2 is NO_GOLD.
		/// </summary>
		private uint _result;
		/// <summary>
		/// The number 1 in ProtoMember is the field's identity on the wire. Renaming the property
		/// leaves the format unchanged, but changing the number breaks agreement with any peer that
		/// uses the old number. IsRequired makes protobuf-net write the value even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// With TwosComplement a negative int is written as a ten-byte varint, whereas ZigZag keeps
		/// small negatives short. A gold_cost of 0 equals the DefaultValue and is not written, so a
		/// reader sees 0 whether 0 was sent or the field was left unset.
		/// </summary>
		private int _gold_cost = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gold_cost
		{
			get { return _gold_cost; }
			set { _gold_cost = value; }
		}
		/// <summary>
		/// Starts as null. It stores fields whose numbers this class does not declare, so that
		/// writing the object again sends them back out unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, reachable only through IExtensible.
		/// Extensible.GetExtensionObject creates the backing store on first use only when
		/// createIfMissing is true, and otherwise returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		/// <summary>
		/// ProtoEnum ties each name to its wire number. The values start at 1, so a result of 0 has
		/// no name in this enum.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"RESULT")]
		public enum RESULT
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
			OK = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"NO_GOLD", Value=2)]
			NO_GOLD = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"ERR", Value=3)]
			ERR = 3
		}
	
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCashGiftResult_0x230")]
	public partial class SCCashGiftResult_0x230 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Typed as the nested ResultType, unlike the uint result in the nation war class, so
		/// protobuf-net maps the wire number through the enum. A new instance holds 0, which
		/// ResultType does not name, until a value is assigned or read.
		/// </summary>
		private global::game.net.data.StoC.SCCashGiftResult_0x230.ResultType _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::game.net.data.StoC.SCCashGiftResult_0x230.ResultType result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The initializer and the DefaultValue are the same, which keeps a skipped value and a
		/// missing value equal when the message is read back.
		/// </summary>
		private string _gift_name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gift_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gift_name
		{
			get { return _gift_name; }
			set { _gift_name = value; }
		}
		/// <summary>
		/// The initializer and the DefaultValue must stay equal. protobuf-net skips writing a value
		/// equal to the DefaultValue, and a reader that sees no field 3 keeps the initializer. With
		/// both set to false, false is never sent and always reads back as false.
		/// </summary>
		private bool _newbie_gift = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newbie_gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool newbie_gift
		{
			get { return _newbie_gift; }
			set { _newbie_gift = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	
		[global::ProtoBuf.ProtoContract(Name=@"ResultType")]
		public enum ResultType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
			SUCCESS = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"ERR_NAME", Value=2)]
			ERR_NAME = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"ERR_CODE", Value=3)]
			ERR_CODE = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"USED_CODE", Value=4)]
			USED_CODE = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"EXPIRED", Value=5)]
			EXPIRED = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"USED_GIFT", Value=6)]
			USED_GIFT = 6,
			// The gift screens' names for the same results (a code that does not exist is ERR_CODE,
			// a friend name that does not is ERR_NAME).
			Ok = SUCCESS, Success = SUCCESS, Not_Exist = ERR_CODE, Error = ERR_CODE, Not_Exist_Friend = ERR_NAME,
			/// <summary>
			/// The aliases carry no ProtoEnum attribute and share numbers with the attributed
			/// names; for example, Used_By_Char, USED_GIFT and 6 are one value. Comparisons match
			/// either name. A switch cannot list two names for the same value, because C# rejects
			/// duplicate case labels, and ToString() on a shared value may return any one of its
			/// names.
			/// </summary>
			Used = USED_CODE, Used_By_Char = USED_GIFT, Expire = EXPIRED, Expired = EXPIRED
		}
	
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCUserIcon_0x240")]
	public partial class SCUserIcon_0x240 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// ZigZag maps -1 to 1, 1 to 2 and -2 to 3, so small negative icon values stay a single
		/// byte. Because the field is required, 0 is still written.
		/// </summary>
		private int _icon;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// Has no initializer, so a new instance holds null here until a value is assigned or read
		/// from the wire.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMysteryShopCheck_0x250")]
	public partial class SCMysteryShopCheck_0x250 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// A signed int, where the nation war class uses uint. No enum in this class names its
		/// codes.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Stays null unless field 2 arrives, so any reader has to check for null before using it.
		/// </summary>
		private global::game.net.data.StoC.MysteryShop _mystery_shop = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mystery_shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.MysteryShop mystery_shop
		{
			get { return _mystery_shop; }
			set { _mystery_shop = value; }
		}
		/// <summary>
		/// A timestamp of 0 equals the DefaultValue and is never written. Reading 0 therefore
		/// cannot tell a zero value from a missing field.
		/// </summary>
		private uint _last_refresh_timestamp = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_refresh_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_refresh_timestamp
		{
			get { return _last_refresh_timestamp; }
			set { _last_refresh_timestamp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCMysteryShopBuy_0x251")]
	public partial class SCMysteryShopBuy_0x251 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// ProtoContractAttribute and ProtoMemberAttribute, used here and in several later classes,
		/// are the same attributes as ProtoContract and ProtoMember written with their full class
		/// names. The wire format does not change.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Index 0 equals the DefaultValue, so it is never written. A reader gets 0 both for index
		/// 0 and for a message without field 2.
		/// </summary>
		private uint _index = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		/// <summary>
		/// treasure and cost share the Treasure type but are separate fields, 3 and 4. Each is null
		/// on its own when its field is missing.
		/// </summary>
		private global::game.net.data.StoC.Treasure _treasure = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.Treasure treasure
		{
			get { return _treasure; }
			set { _treasure = value; }
		}
		private global::game.net.data.StoC.Treasure _cost = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.Treasure cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		/// <summary>
		/// Optional bool: false is not written, and only true appears on the wire.
		/// </summary>
		private bool _special = default(bool);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"special", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool special
		{
			get { return _special; }
			set { _special = value; }
		}
		/// <summary>
		/// The same MysteryShop type as the mystery_shop field in the check message. It is null
		/// unless field 6 arrives.
		/// </summary>
		private global::game.net.data.StoC.MysteryShop _shop = null;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.MysteryShop shop
		{
			get { return _shop; }
			set { _shop = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBattleReportList_0x260")]
	public partial class SCBattleReportList_0x260 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// The list is readonly and created at construction, so it is never null and is empty when
		/// no field 1 items arrive. protobuf-net appends decoded items to this existing list, so
		/// merging into an instance that already holds items keeps the old ones in front.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BattleReportRecord> _recent_battle_report = new global::System.Collections.Generic.List<BattleReportRecord>();
		[global::ProtoBuf.ProtoMember(1, Name=@"recent_battle_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BattleReportRecord> recent_battle_report
		{
			get { return _recent_battle_report; }
		}
		
		/// <summary>
		/// Same element type as recent_battle_report. Which list an item lands in depends only on
		/// whether it arrived as field 1 or field 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BattleReportRecord> _saved_battle_report = new global::System.Collections.Generic.List<BattleReportRecord>();
		[global::ProtoBuf.ProtoMember(2, Name=@"saved_battle_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BattleReportRecord> saved_battle_report
		{
			get { return _saved_battle_report; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCBattleReportSave_0x261")]
	public partial class SCBattleReportSave_0x261 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// A plain uint with no enum in this class to name its codes. Being required, 0 is still
		/// written.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Required 64-bit id written as a varint. It is sent even when 0.
		/// </summary>
		private ulong _idbattle_report;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong idbattle_report
		{
			get { return _idbattle_report; }
			set { _idbattle_report = value; }
		}
		/// <summary>
		/// Required bool, so false is written here, unlike the optional bools elsewhere in this
		/// file that drop false.
		/// </summary>
		private bool _saved;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"saved", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool saved
		{
			get { return _saved; }
			set { _saved = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCDummyChallengeInfo_0x264")]
	public partial class SCDummyChallengeInfo_0x264 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Explicit public parameterless constructor, which protobuf-net can use to create
		/// instances. The field initializers still run before it.
		/// </summary>
		public SCDummyChallengeInfo_0x264() {}
		
		/// <summary>
		/// Null unless field 1 arrives.
		/// </summary>
		private global::game.net.data.StoC.DummyChallengeStatus _status = null;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.DummyChallengeStatus status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// A value of 0 is not written and reads back as 0.
		/// </summary>
		private uint _finish_timestamp = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"finish_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint finish_timestamp
		{
			get { return _finish_timestamp; }
			set { _finish_timestamp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCDummyChallengeFight_0x265")]
	public partial class SCDummyChallengeFight_0x265 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Each byte array is one length-delimited field 1 entry, kept in arrival order. This class
		/// treats the bytes as opaque and does not decode them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<byte[]> _report = new global::System.Collections.Generic.List<byte[]>();
		[global::ProtoBuf.ProtoMember(1, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<byte[]> report
		{
			get { return _report; }
		}
		
		/// <summary>
		/// ZigZag list without IsPacked, so each element goes out as its own tagged field. For
		/// example, -1 becomes 1 on the wire and 3 becomes 6. The list is never null, and it is
		/// empty when nothing arrives.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _start_turn_index = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"start_turn_index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> start_turn_index
		{
			get { return _start_turn_index; }
		}

		/// <summary>
		/// Same DummyChallengeStatus type as the status field in the info message. It is null when
		/// field 3 is missing.
		/// </summary>
		private global::game.net.data.StoC.DummyChallengeStatus _reward_status = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"reward_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.DummyChallengeStatus reward_status
		{
			get { return _reward_status; }
			set { _reward_status = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCDummyChallengeGetReward_0x266")]
	public partial class SCDummyChallengeGetReward_0x266 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Never null. It holds one Treasure per field 1 entry, in the order they arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Treasure> _bonuses = new global::System.Collections.Generic.List<Treasure>();
		[global::ProtoBuf.ProtoMember(1, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> bonuses
		{
			get { return _bonuses; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCChangeArmySkill_0x267")]
	public partial class SCChangeArmySkill_0x267 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Required nested message with no initializer, so it is null until assigned or read.
		/// </summary>
		private global::game.net.data.StoC.db_character_armytype _data;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::game.net.data.StoC.db_character_armytype data
		{
			get { return _data; }
			set { _data = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCDummyChallengeFastComplete_0x268")]
	public partial class SCDummyChallengeFastComplete_0x268 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor. Field initializers, including state = FAILED, run before its
		/// empty body.
		/// </summary>
		public SCDummyChallengeFastComplete_0x268() {}
		
		private global::game.net.data.StoC.DummyChallengeStatus _status = null;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.DummyChallengeStatus status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Despite its name, this result is a nested message rather than a code, and it is null
		/// when field 2 is missing.
		/// </summary>
		private global::game.net.data.StoC.CharacterDummyChallenge _result = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.CharacterDummyChallenge result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// false is not written, so a reader gets false when the flag was false or missing.
		/// </summary>
		private bool _level_finished = default(bool);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"level_finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool level_finished
		{
			get { return _level_finished; }
			set { _level_finished = value; }
		}
		/// <summary>
		/// Both the initializer and the DefaultValue are FAILED. A message without field 4
		/// therefore reads back as FAILED, and a FAILED state is never written; only OK (1) and
		/// REWARD (3) go on the wire. If only one of the two defaults changed, an unsent FAILED
		/// would read back as something else.
		/// </summary>
		private global::game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State _state = State.FAILED;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(global::game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State.FAILED)]
		public global::game.net.data.StoC.SCDummyChallengeFastComplete_0x268.State state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// Optional bool: only true is written.
		/// </summary>
		private bool _used_all_turns = default(bool);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"used_all_turns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool used_all_turns
		{
			get { return _used_all_turns; }
			set { _used_all_turns = value; }
		}
		/// <summary>
		/// ZigZag keeps small values short; for example, a lose_num of -1 is sent as 1. A value of
		/// 0 is skipped and reads back as 0.
		/// </summary>
		private int _lose_num = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"lose_num", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lose_num
		{
			get { return _lose_num; }
			set { _lose_num = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		/// <summary>
		/// 0 is not a named State, but the property never starts at 0 because its initializer is
		/// FAILED.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name="State")]
		public enum State
		{
			[global::ProtoBuf.ProtoEnum(Name="OK", Value = 1)]
			OK = 1,
			[global::ProtoBuf.ProtoEnum(Name="FAILED", Value = 2)]
			FAILED = 2,
			[global::ProtoBuf.ProtoEnum(Name="REWARD", Value = 3)]
			REWARD = 3
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCAchievementChange_0x270")]
	public partial class SCAchievementChange_0x270 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Required enum. A new instance holds 0, which Operation does not name, so op has no valid
		/// value until one is assigned or read.
		/// </summary>
		private global::game.net.data.StoC.SCAchievementChange_0x270.Operation _op;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"op", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::game.net.data.StoC.SCAchievementChange_0x270.Operation op
		{
			get { return _op; }
			set { _op = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	
		/// <summary>
		/// The four codes come as two pairs of opposites, Acquire and Lose, and Activate and
		/// Deactivate, numbered 1 to 4.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Operation")]
		public enum Operation
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"Acquire", Value=1)]
			Acquire = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"Lose", Value=2)]
			Lose = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"Activate", Value=3)]
			Activate = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"Deactivate", Value=4)]
			Deactivate = 4
		}
	
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCInspectAchievement_0x271")]
	public partial class SCInspectAchievement_0x271 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor for protobuf-net. The achievements list already exists when it
		/// runs.
		/// </summary>
		public SCInspectAchievement_0x271() {}
		
		/// <summary>
		/// Readonly and never null. It fills from field 1 entries and stays empty if none arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Achievement> _achievements = new global::System.Collections.Generic.List<Achievement>();
		[global::ProtoBuf.ProtoMember(1, Name=@"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Achievement> achievements
		{
			get { return _achievements; }
		}
		
		/// <summary>
		/// A value of 0 is never written, so 0 stands both for an explicit 0 and for a missing
		/// field.
		/// </summary>
		private uint _active_achievement = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"active_achievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint active_achievement
		{
			get { return _active_achievement; }
			set { _active_achievement = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCSkyTowerBasic_0x280")]
	public partial class SCSkyTowerBasic_0x280 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor. Both members start as null.
		/// </summary>
		public SCSkyTowerBasic_0x280() {}
		
		/// <summary>
		/// Null unless field 1 arrives.
		/// </summary>
		private global::game.net.data.StoC.db_character_skytower _info = null;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.db_character_skytower info
		{
			get { return _info; }
			set { _info = value; }
		}

		/// <summary>
		/// Null unless field 2 arrives. It is set independently of info, so either one can be
		/// present without the other.
		/// </summary>
		private global::game.net.data.StoC.SkyTowerCampaignList _tower_list = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"tower_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.SkyTowerCampaignList tower_list
		{
			get { return _tower_list; }
			set { _tower_list = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCSkyTowerDetail_0x281")]
	public partial class SCSkyTowerDetail_0x281 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor. Both lists are created by their initializers before it runs.
		/// </summary>
		public SCSkyTowerDetail_0x281() {}
		
		/// <summary>
		/// A plain uint that the nested Result enum names by cast. Since OK is 0 and the field is
		/// required, an OK result is still written.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::game.net.data.StoC.db_character_skytower _basic_info = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"basic_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.db_character_skytower basic_info
		{
			get { return _basic_info; }
			set { _basic_info = value; }
		}
		
		/// <summary>
		/// Never null; it holds one entry per field 3 item.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SkyTowerPlayerGeneralInfo> _player_gens = new global::System.Collections.Generic.List<SkyTowerPlayerGeneralInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"player_gens", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SkyTowerPlayerGeneralInfo> player_gens
		{
			get { return _player_gens; }
		}
		
		/// <summary>
		/// Never null; it holds one entry per field 4 item, separate from player_gens.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SkyTowerEnemyTroop> _enemy_troops = new global::System.Collections.Generic.List<SkyTowerEnemyTroop>();
		[global::ProtoBuf.ProtoMember(4, Name=@"enemy_troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SkyTowerEnemyTroop> enemy_troops
		{
			get { return _enemy_troops; }
		}
		
		/// <summary>
		/// A count of 0 is skipped on write and reads back as 0.
		/// </summary>
		private uint _finished_boss_num = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"finished_boss_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint finished_boss_num
		{
			get { return _finished_boss_num; }
			set { _finished_boss_num = value; }
		}
		/// <summary>
		/// 0 is not written, so a reader cannot tell 0 from a missing rank.
		/// </summary>
		private uint _lottery_rank = default(uint);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"lottery_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lottery_rank
		{
			get { return _lottery_rank; }
			set { _lottery_rank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		/// <summary>
		/// OK is 0 here, unlike RESULT and ResultType, which start at 1. A new instance's result of
		/// 0 therefore already reads as OK.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Result")]
		public enum Result
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"NO_CHALLENGE_TIMES", Value=1)]
			NO_CHALLENGE_TIMES = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"INVALID_CHALLENGE", Value=2)]
			INVALID_CHALLENGE = 2
		}
	
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SCSkyTowerFight_0x282")]
	public partial class SCSkyTowerFight_0x282 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor. report and fight_result start as null.
		/// </summary>
		public SCSkyTowerFight_0x282() {}
		
		/// <summary>
		/// Required uint, named by casting to the nested Result. OK is 0 and is still written
		/// because the field is required.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The default is null, not an empty array, so a message without field 2 leaves report
		/// null.
		/// </summary>
		private byte[] _report = null;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] report
		{
			get { return _report; }
			set { _report = value; }
		}
		/// <summary>
		/// Null unless field 3 arrives.
		/// </summary>
		private global::game.net.data.StoC.SkyTowerFightResult _fight_result = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"fight_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.SkyTowerFightResult fight_result
		{
			get { return _fight_result; }
			set { _fight_result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		/// <summary>
		/// Shares the names NO_CHALLENGE_TIMES and INVALID_CHALLENGE with the detail message's
		/// Result but uses different numbers, 2 and 3 here against 1 and 2 there. A code from one
		/// enum cannot be cast straight into the other.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Result")]
		public enum Result
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"NO_SKYTOWER", Value=1)]
			NO_SKYTOWER = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"NO_CHALLENGE_TIMES", Value=2)]
			NO_CHALLENGE_TIMES = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"INVALID_CHALLENGE", Value=3)]
			INVALID_CHALLENGE = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"INVALID_GENERAL", Value=4)]
			INVALID_GENERAL = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"INVALID_FORMATION", Value=5)]
			INVALID_FORMATION = 5
		}
	
	}
}
