/*
 * Returns a required unsigned result, an optional nested db_character_earthpavilion object and an
 * optional unsigned goldcost under tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEarthPavilionRevive_0x39B")]
	public partial class SCEarthPavilionRevive_0x39B : global::ProtoBuf.IExtensible
	{
		public SCEarthPavilionRevive_0x39B() {}
		
		/// <summary>
		/// Required, so it is written even at zero, unlike goldcost, which is dropped at zero.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Null when tag 2 is absent, so check it before use even when result is present.
		/// </summary>
		private db_character_earthpavilion _earthpavilion = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"earthpavilion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_earthpavilion earthpavilion
		{
			get { return _earthpavilion; }
			set { _earthpavilion = value; }
		}
		/// <summary>
		/// Varint; a cost of 100 takes one byte, a cost of 150 takes two, and 0 is not sent.
		/// </summary>
		private uint _goldcost = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goldcost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint goldcost
		{
			get { return _goldcost; }
			set { _goldcost = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
