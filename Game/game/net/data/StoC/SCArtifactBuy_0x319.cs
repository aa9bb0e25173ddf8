/*
 * Defines a protobuf-net reply message that pairs an Operate result code with a required
 * ExchangeParam nested message. Operate lists four outcomes, numbered 0 to 3, and each is encoded
 * on the wire as its number.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArtifactBuy_0x319")]
	public partial class SCArtifactBuy_0x319 : global::ProtoBuf.IExtensible
	{
		public SCArtifactBuy_0x319() {}
		
		private SCArtifactBuy_0x319.Operate _operate;
		/// <summary>
		/// A new instance reads OK here, since 0 is both the C# default of the enum and the value
		/// of OK, so an unset result cannot be told apart from success.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCArtifactBuy_0x319.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		private ExchangeParam _exchange;
		/// <summary>
		/// Written as a length-delimited nested message under tag 2; the reference is null until it
		/// is assigned or decoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ExchangeParam exchange
		{
			get { return _exchange; }
			set { _exchange = value; }
		}
		[global::ProtoBuf.ProtoContract(Name=@"Operate")]
		public enum Operate
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"Nomoney", Value=1)]
			Nomoney = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"Noreputation", Value=2)]
			Noreputation = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"Bought", Value=3)]
			Bought = 3
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
