/*
 * A protobuf-net message with one required signed int, result, under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSealDevilSetReady_0x17c")]
	public partial class SCSealDevilSetReady_0x17c : global::ProtoBuf.IExtensible
	{
		public SCSealDevilSetReady_0x17c() {}
		
		/// <summary>
		/// Encoded as TwosComplement, so any negative result costs ten bytes on the wire, while 0
		/// to 127 costs one byte.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
