/*
 * Holds a success flag and three signed int counts, which protobuf-net serializes as fields 1 to
 * 4, all marked required. The counts use fixed-size encoding, unlike the varint members elsewhere
 * in this namespace, so each takes exactly four bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralSoulExchangeResult_0x20a")]
	public partial class SCGeneralSoulExchangeResult_0x20a : global::ProtoBuf.IExtensible
	{
		public SCGeneralSoulExchangeResult_0x20a() {}
		
		private bool _success;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}
		private int _blue;
		/// <summary>
		/// FixedSize writes a 32-bit little-endian value, so 5 and -5 both take four bytes. A
		/// TwosComplement varint would spend ten bytes on -5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"blue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public int blue
		{
			get { return _blue; }
			set { _blue = value; }
		}
		private int _purple;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"purple", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public int purple
		{
			get { return _purple; }
			set { _purple = value; }
		}
		private int _orange;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"orange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public int orange
		{
			get { return _orange; }
			set { _orange = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
