/*
 * Defines a protobuf-net reply holding a single Operate result code, OK (0), Error (1) or NoVip
 * (2), written as a varint under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCExchangeAuto_0x318")]
	public partial class SCExchangeAuto_0x318 : global::ProtoBuf.IExtensible
	{
		public SCExchangeAuto_0x318() {}
		
		private SCExchangeAuto_0x318.Operate _operate;
		/// <summary>
		/// Unset, operate reads as OK, since OK takes the enum's zero value; any nonzero code must
		/// be set explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCExchangeAuto_0x318.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		[global::ProtoBuf.ProtoContract(Name=@"Operate")]
		public enum Operate
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
			Error = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"NoVip", Value=2)]
			NoVip = 2
		}
		
		/// <summary>
		/// Keeps fields with undeclared tags so a round trip preserves them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
