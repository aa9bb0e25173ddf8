/*
 * Contract returning a required result code plus an optional building record and two optional
 * unsigned costs. Only result is always written; the other three go on the wire only when they
 * differ from their defaults (null or 0).
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuildingBuild_0x483")]
	public partial class SCBuildingBuild_0x483 : global::ProtoBuf.IExtensible
	{
		public SCBuildingBuild_0x483() {}
		
		/// <summary>
		/// Required, so it is written even when 0, unlike the optional fields below.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private db_character_building _building = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_building building
		{
			get { return _building; }
			set { _building = value; }
		}
		/// <summary>
		/// The default 0 is both the initial value and the skip value: a cost of 0 is omitted on
		/// write and reads back as 0, so an absent cost and a zero cost cannot be told apart.
		/// </summary>
		private uint _gold_consume = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		private uint _mana_consume = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mana_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mana_consume
		{
			get { return _mana_consume; }
			set { _mana_consume = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
