/*
 * Reply carrying a boolean state, a list of Treasure rewards, a list of GeneralUpdate entries, an
 * endgen number, a goldcost number and a list of Treasure costs. The three lists are repeated,
 * read-only and filled by appending during decoding, and the three scalars are required. Each
 * GeneralUpdate holds an oldid, a genid, four item ids and an insquad flag, all required. It also
 * holds two optional upgrade numbers that are written only when non-zero.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralQuestFinish_0x17f")]
	public partial class SCGeneralQuestFinish_0x17f : global::ProtoBuf.IExtensible
	{
		public SCGeneralQuestFinish_0x17f() {}
		
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// rewards and cost share the Treasure type but sit under fields 2 and 6, so a reader tells
		/// them apart only by field number.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Treasure> _rewards = new global::System.Collections.Generic.List<Treasure>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> rewards
		{
			get { return _rewards; }
		}
		
		/// <summary>
		/// One GeneralUpdate is decoded per field-3 entry. An empty list writes nothing and decodes
		/// back as an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCGeneralQuestFinish_0x17f.GeneralUpdate> _gen = new global::System.Collections.Generic.List<SCGeneralQuestFinish_0x17f.GeneralUpdate>();
		[global::ProtoBuf.ProtoMember(3, Name=@"gen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCGeneralQuestFinish_0x17f.GeneralUpdate> gen
		{
			get { return _gen; }
		}
		
		/// <summary>
		/// endgen and goldcost are required, so both appear even at 0. In field order they come
		/// after the gen entries and before the cost entries.
		/// </summary>
		private uint _endgen;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endgen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint endgen
		{
			get { return _endgen; }
			set { _endgen = value; }
		}
		private uint _goldcost;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"goldcost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint goldcost
		{
			get { return _goldcost; }
			set { _goldcost = value; }
		}
		/// <summary>
		/// cost is the third repeated field. Like the others it has no setter, so code adds to it
		/// rather than assigning a new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Treasure> _cost = new global::System.Collections.Generic.List<Treasure>();
		[global::ProtoBuf.ProtoMember(6, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> cost
		{
			get { return _cost; }
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GeneralUpdate")]
		public partial class GeneralUpdate : global::ProtoBuf.IExtensible
		{
			public GeneralUpdate() {}
			
			/// <summary>
			/// Every entry carries fields 1 to 7 whatever their values, so the smallest possible
			/// entry is fourteen bytes.
			/// </summary>
			private uint _oldid;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"oldid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint oldid
			{
				get { return _oldid; }
				set { _oldid = value; }
			}
			private uint _genid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint genid
			{
				get { return _genid; }
				set { _genid = value; }
			}
			private uint _weaponid;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint weaponid
			{
				get { return _weaponid; }
				set { _weaponid = value; }
			}
			private uint _armorid;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"armorid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint armorid
			{
				get { return _armorid; }
				set { _armorid = value; }
			}
			private uint _artifactid;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"artifactid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint artifactid
			{
				get { return _artifactid; }
				set { _artifactid = value; }
			}
			private uint _amuletid;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"amuletid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint amuletid
			{
				get { return _amuletid; }
				set { _amuletid = value; }
			}
			/// <summary>
			/// insquad is a required bool, written as a varint 0 or 1.
			/// </summary>
			private bool _insquad;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"insquad", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool insquad
			{
				get { return _insquad; }
				set { _insquad = value; }
			}
			/// <summary>
			/// This field is optional with a default of 0. protobuf-net omits upgrade_lv when it is
			/// 0 and leaves it at 0 when absent, so a level of 0 and a missing level read the same.
			/// A level of 3 adds two bytes.
			/// </summary>
			private uint _upgrade_lv = default(uint);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"upgrade_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint upgrade_lv
			{
				get { return _upgrade_lv; }
				set { _upgrade_lv = value; }
			}
			/// <summary>
			/// upgrade_exp follows the same rule under field 9: it is written only when non-zero
			/// and read as 0 when missing.
			/// </summary>
			private uint _upgrade_exp = default(uint);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"upgrade_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(uint))]
			public uint upgrade_exp
			{
				get { return _upgrade_exp; }
				set { _upgrade_exp = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		/// <summary>
		/// The outer message's unknown-field store, separate from the one in each GeneralUpdate.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
