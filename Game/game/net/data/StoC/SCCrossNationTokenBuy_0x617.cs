/*
 * Returns an unsigned result, an unsigned gold_consume and a signed gold value under tags 1 to 3,
 * each omitted when zero.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationTokenBuy_0x617")]
	public partial class SCCrossNationTokenBuy_0x617 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationTokenBuy_0x617() {}
		
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Unsigned varint; a consumption of 50 fits in one byte and 500 takes two.
		/// </summary>
		private uint _gold_consume = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint gold_consume
		{
			get { return _gold_consume; }
			set { _gold_consume = value; }
		}
		/// <summary>
		/// ZigZag keeps negative values compact: -2 encodes as 3 and 2 encodes as 4, both in one
		/// byte, while zero is not written at all.
		/// </summary>
		private int _gold = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
