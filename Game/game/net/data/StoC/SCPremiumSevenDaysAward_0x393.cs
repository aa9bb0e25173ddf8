/*
 * Protobuf-net contract with three always-present members: a uint result, a repeated list of
 * Treasure bonuses and a nested db_character_sevenday state. The bonuses list is created with the
 * object and filled in place. The state reference starts null until it is assigned or decoded.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPremiumSevenDaysAward_0x393")]
	public partial class SCPremiumSevenDaysAward_0x393 : global::ProtoBuf.IExtensible
	{
		public SCPremiumSevenDaysAward_0x393() {}
		
		private uint _result;
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Readonly and getter-only, so decoding appends to this list. It is not packed, so each
		/// Treasure is a separate length-delimited entry, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Treasure> _bonuses = new global::System.Collections.Generic.List<Treasure>();
		[global::ProtoBuf.ProtoMember(2, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> bonuses
		{
			get { return _bonuses; }
		}
		
		private db_character_sevenday _state;
		/// <summary>
		/// Marked required but has no initializer, so it is null on a freshly constructed instance
		/// until it is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_sevenday state
		{
			get { return _state; }
			set { _state = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
