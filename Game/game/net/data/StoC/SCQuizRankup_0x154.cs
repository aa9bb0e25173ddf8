/*
 * A protobuf-net message with a required bool state and two required unsigned counts, money and
 * fame, under tags 1, 2 and 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuizRankup_0x154")]
	public partial class SCQuizRankup_0x154 : global::ProtoBuf.IExtensible
	{
		public SCQuizRankup_0x154() {}
		
		private bool _state;
		/// <summary>
		/// Marked required, so false is still written on serialize rather than left out as a
		/// default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// TwosComplement on a uint is a plain varint: 0 takes one byte and 300 takes two.
		/// </summary>
		private uint _money;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		private uint _fame;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
