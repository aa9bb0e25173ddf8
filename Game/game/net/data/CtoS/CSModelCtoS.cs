/*
 * Defines protobuf-net message contracts for a set of request messages, such as equipment runes,
 * awards, guild management, formations and quests. Each class is a passive data holder: a private
 * backing field sits behind a public property whose ProtoMember attribute gives the field number,
 * wire encoding and whether the field is always written. None of the classes hold logic or share
 * state. A caller fills the properties and hands the object to the protobuf-net serializer, which
 * reads the attributes to produce bytes; the only order that matters is setting values before
 * serializing. Every class, including the nested Rune, implements IExtensible so that fields it
 * does not declare can survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.CtoS
{
	/// <summary>
	/// Serializable allows .NET binary or runtime serialization of the same object. The
	/// ProtoContract Name is the message name used when protobuf-net describes the contract, and it
	/// can differ from the C# class name without changing the wire bytes.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = @"CSEquipmentRunePlugin_0x388")]
	public class CSEquipmentRunePlugin_0x388 : IExtensible
	{
		private uint _eid;
		/// <summary>
		/// IsRequired = true makes protobuf-net write the field even when it holds the default, so
		/// eid = 0 still goes on the wire. TwosComplement is a plain varint. Field 1 with value 5
		/// encodes as 08 05, because the tag is (1 &lt;&lt; 3) | 0 = 8. A value of 300 takes two
		/// bytes: AC 02.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint eid
		{
			get { return _eid; }
			set { _eid = value; }
		}
		private uint _rid;
		[ProtoMember(2, IsRequired = true, Name = @"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rid
		{
			get { return _rid; }
			set { _rid = value; }
		}
		private uint _slot;
		[ProtoMember(3, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		/// <summary>
		/// Holds fields that protobuf-net reads but that this class does not map. It stays null
		/// until the serializer or a caller requests creation, so messages without unknown data
		/// carry no extra object.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Delegates to protobuf-net's helper. With createIfMissing false, it returns whatever is
		/// stored in extensionObject, which may be null. With true, it allocates and stores a new
		/// extension first, so later calls through the ref see the same instance.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSEquipmentRunePullout_0x389")]
	public class CSEquipmentRunePullout_0x389 : IExtensible
	{
		private uint _eid;
		[ProtoMember(1, IsRequired = true, Name = @"eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint eid
		{
			get { return _eid; }
			set { _eid = value; }
		}
		private uint _slot;
		/// <summary>
		/// Field numbers are per class. Here slot is field 2 rather than 3, because this message
		/// has no rid. Two classes with same-named properties do not share numbering.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSEquipmentRuneOpenSlot_0x38A")]
	public class CSEquipmentRuneOpenSlot_0x38A : IExtensible
	{
		private uint _eid;
		[ProtoMember(1, IsRequired = true, Name = @"eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint eid
		{
			get { return _eid; }
			set { _eid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSEquipmentRuneFuse_0x38B")]
	public class CSEquipmentRuneFuse_0x38B : IExtensible
	{
		/// <summary>
		/// The list is created once and exposed read-only, so deserialization appends into this
		/// instance instead of replacing it. An empty list writes nothing, and duplicate rid
		/// entries are each encoded separately with no merging.
		/// </summary>
		private readonly List<CSEquipmentRuneFuse_0x38B.Rune> _runes = new List<CSEquipmentRuneFuse_0x38B.Rune>();
		/// <summary>
		/// Each Rune is written as its own length-delimited entry under field 1. One Rune with rid
		/// = 7 and num = 2 encodes its body as 08 07 10 02, four bytes, so the outer bytes are 0A
		/// 04 08 07 10 02. The tag 0A is (1 &lt;&lt; 3) | 2 for a length-delimited field.
		/// </summary>
		[ProtoMember(1, Name = @"runes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CSEquipmentRuneFuse_0x38B.Rune> runes {
			get { return _runes; }
		}
	
		/// <summary>
		/// This nested message has its own field numbering starting again at 1. It is serialized
		/// only as an element of the outer runes list.
		/// </summary>
		[Serializable]
		[ProtoContract(Name = @"Rune")]
		public class Rune : IExtensible
		{
			private uint _rid;
			/// <summary>
			/// Because the field is required, a Rune is always written with both rid and num, even
			/// when both are zero.
			/// </summary>
			[ProtoMember(1, IsRequired = true, Name = @"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint rid
			{
				get { return _rid; }
				set { _rid = value; }
			}
			private uint _num;
			[ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint num
			{
				get { return _num; }
				set { _num = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSEquipmentRuneRapidUp_0x38C")]
	public class CSEquipmentRuneRapidUp_0x38C : IExtensible
	{
		private uint _eid;
		[ProtoMember(1, IsRequired = true, Name = @"eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint eid
		{
			get { return _eid; }
			set { _eid = value; }
		}
		private uint _slot;
		[ProtoMember(2, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSDebugAddRune_0x38D")]
	public class CSDebugAddRune_0x38D : IExtensible
	{
		private uint _rid;
		[ProtoMember(1, IsRequired = true, Name = @"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rid
		{
			get { return _rid; }
			set { _rid = value; }
		}
		private uint _num;
		[ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// This message declares no fields, so a fresh instance serializes to zero bytes. Only
	/// extension data, if present, would add content.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = @"CSTalentBuyTimes_0x38E")]
	public class CSTalentBuyTimes_0x38E : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSPremiumTrialAward_0x38F")]
	public class CSPremiumTrialAward_0x38F : IExtensible
	{
		private uint _day;
		[ProtoMember(1, IsRequired = true, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint day
		{
			get { return _day; }
			set { _day = value; }
		}
		private bool _isgold;
		/// <summary>
		/// A bool with DataFormat.Default is a varint 0 or 1. Because IsRequired is set, false is
		/// still sent as 10 00 rather than being omitted.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"isgold", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isgold
		{
			get { return _isgold; }
			set { _isgold = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSPremuimPurpleGenFree_0x390")]
	public class CSPremuimPurpleGenFree_0x390 : IExtensible
	{
		private bool _gen;
		/// <summary>
		/// gen is field 1 and origin is field 2, so gen = true with origin = 3 encodes as 08 01 10
		/// 03.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"gen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool gen
		{
			get { return _gen; }
			set { _gen = value; }
		}
		private uint _origin;
		[ProtoMember(2, IsRequired = true, Name = @"origin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint origin
		{
			get { return _origin; }
			set { _origin = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// This message is empty like the other field-less classes in this file. Its presence alone is
	/// the whole payload.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = @"CSWeekendLotteryOnline_0x391")]
	public class CSWeekendLotteryOnline_0x391 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSPremiumSevenDaysAward_0x393")]
	public class CSPremiumSevenDaysAward_0x393 : IExtensible
	{
		private uint _idx;
		[ProtoMember(1, IsRequired = true, Name = @"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idx
		{
			get { return _idx; }
			set { _idx = value; }
		}
		private uint _templateid;
		/// <summary>
		/// idx and templateid are both unsigned varints. A value at uint.MaxValue takes five bytes
		/// on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"templateid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint templateid
		{
			get { return _templateid; }
			set { _templateid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSAllBonusGetNew_0x394")]
	public class CSAllBonusGetNew_0x394 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSDebugResendSevenDaysAward_0x395")]
	public class CSDebugResendSevenDaysAward_0x395 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGroupOnRefresh_0x396")]
	public class CSGroupOnRefresh_0x396 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGroupOnGetAward_0x397")]
	public class CSGroupOnGetAward_0x397 : IExtensible
	{
		private uint _idgroupon;
		[ProtoMember(1, IsRequired = true, Name = @"idgroupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idgroupon
		{
			get { return _idgroupon; }
			set { _idgroupon = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSEarthPavilionEnter_0x399")]
	public class CSEarthPavilionEnter_0x399 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSEarthPavilionBattle_0x39A")]
	public class CSEarthPavilionBattle_0x39A : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSEarthPavilionRevive_0x39B")]
	public class CSEarthPavilionRevive_0x39B : IExtensible
	{
		private bool _dorevive;
		[ProtoMember(1, IsRequired = true, Name = @"dorevive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool dorevive
		{
			get { return _dorevive; }
			set { _dorevive = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSFormationScoutPlayer_0x104")]
	public class CSFormationScoutPlayer_0x104 : IExtensible
	{
		private long _iduser;
		/// <summary>
		/// ZigZag maps signed values so that small magnitudes stay short: -3 becomes 5 and 3
		/// becomes 6. Without ZigZag, any negative long would always take ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long iduser
		{
			get { return _iduser; }
			set { _iduser = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSQuestFinish_0x108")]
	public class CSQuestFinish_0x108 : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSActivityLottery_0x10a")]
	public class CSActivityLottery_0x10a : IExtensible
	{
		private uint _level;
		[ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSTutorialFinish_0x111")]
	public class CSTutorialFinish_0x111 : IExtensible
	{
		private int _id;
		/// <summary>
		/// This id is a signed int with ZigZag encoding, unlike the uint ids elsewhere in this
		/// file. -1 is sent as the single byte 01 after the tag, and 1 as 02.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSActivityVipFinish_0x112")]
	public class CSActivityVipFinish_0x112 : IExtensible
	{
		private int _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildList_0x113")]
	public class CSGuildList_0x113 : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildCreate_0x11a")]
	public class CSGuildCreate_0x11a : IExtensible
	{
		private string _name;
		/// <summary>
		/// Strings use protobuf's length-delimited form in UTF-8. A name of "ab" encodes as 0A 02
		/// 61 62, so the length counts bytes, not characters.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildQuit_0x11c")]
	public class CSGuildQuit_0x11c : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildChangeMaster_0x11d")]
	public class CSGuildChangeMaster_0x11d : IExtensible
	{
		private ulong _id;
		/// <summary>
		/// A ulong written with TwosComplement is an unsigned varint of up to ten bytes. Values at
		/// or above 2^63 need all ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildApply_0x120")]
	public class CSGuildApply_0x120 : IExtensible
	{
		private ulong _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildFastJoin_0x121")]
	public class CSGuildFastJoin_0x121 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildCancelJoint_0x122")]
	public class CSGuildCancelJoint_0x122 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// All four fields are required, so every setting is sent each time. A caller must fill all of
	/// them, even to change one, or the defaults false and 0 are transmitted.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = @"CSGuildSetRequirement_0x124")]
	public class CSGuildSetRequirement_0x124 : IExtensible
	{
		private bool _req_enabled;
		[ProtoMember(1, IsRequired = true, Name = @"req_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool req_enabled
		{
			get { return _req_enabled; }
			set { _req_enabled = value; }
		}
		private int _req_level;
		/// <summary>
		/// req_level and req_arena_rank are ZigZag-encoded signed ints. A value of -1 costs one
		/// byte (01) instead of the ten a plain negative varint would need.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"req_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int req_level
		{
			get { return _req_level; }
			set { _req_level = value; }
		}
		private int _req_arena_rank;
		[ProtoMember(3, IsRequired = true, Name = @"req_arena_rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int req_arena_rank
		{
			get { return _req_arena_rank; }
			set { _req_arena_rank = value; }
		}
		private bool _req_auto_approval;
		[ProtoMember(4, IsRequired = true, Name = @"req_auto_approval", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool req_auto_approval
		{
			get { return _req_auto_approval; }
			set { _req_auto_approval = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSRankList_0x125")]
	public class CSRankList_0x125 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildRequestAccept_0x128")]
	public class CSGuildRequestAccept_0x128 : IExtensible
	{
		private ulong _target;
		/// <summary>
		/// target is a ulong sent as an unsigned varint, the same encoding used for the ulong id in
		/// the guild change-master and apply messages.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong target
		{
			get { return _target; }
			set { _target = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildRequestRefuse_0x129")]
	public class CSGuildRequestRefuse_0x129 : IExtensible
	{
		private ulong _target;
		[ProtoMember(1, IsRequired = true, Name = @"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong target
		{
			get { return _target; }
			set { _target = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSFormationUpdate_0x12a")]
	public class CSFormationUpdate_0x12a : IExtensible
	{
		private bool _cur_formation;
		/// <summary>
		/// cur_formation is field 1 and formid is field 2. Both are always written, and they
		/// precede the repeated genid entries in field order.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"cur_formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool cur_formation
		{
			get { return _cur_formation; }
			set { _cur_formation = value; }
		}
		private uint _formid;
		[ProtoMember(2, IsRequired = true, Name = @"formid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint formid
		{
			get { return _formid; }
			set { _formid = value; }
		}
		/// <summary>
		/// Like runes, this list has no setter, so decoding appends into it. It starts empty and
		/// then writes nothing for field 3.
		/// </summary>
		private readonly List<int> _genid = new List<int>();
		/// <summary>
		/// Without IsPacked, each element is written with its own tag. A genid of [1, -1] encodes
		/// as 18 02 18 01, since the tag is (3 &lt;&lt; 3) | 0 = 24 and ZigZag maps 1 to 2 and -1
		/// to 1.
		/// </summary>
		[ProtoMember(3, Name = @"genid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public List<int> genid {
			get { return _genid; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[Serializable]
	[ProtoContract(Name = @"CSGuildDescEdit_0x12b")]
	public class CSGuildDescEdit_0x12b : IExtensible
	{
		private string _data;
		/// <summary>
		/// data is a required string field and uses the same length-prefixed UTF-8 form as the
		/// guild name message.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string data
		{
			get { return _data; }
			set { _data = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
