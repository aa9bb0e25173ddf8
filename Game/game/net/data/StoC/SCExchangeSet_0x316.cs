/*
 * Defines a protobuf-net reply whose only field is an Operate result code, OK (0), Error (1) or
 * NoVip (2), encoded as a varint under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCExchangeSet_0x316")]
	public partial class SCExchangeSet_0x316 : global::ProtoBuf.IExtensible
	{
		public SCExchangeSet_0x316() {}
		
		private SCExchangeSet_0x316.Operate _operate;
		/// <summary>
		/// A newly built instance already reads OK, because 0 is both OK and the enum's default
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCExchangeSet_0x316.Operate operate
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
		/// Stores unknown-tag fields so re-encoding keeps them, and is created only when asked.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
