/*
 * Protobuf message with a single required unsigned field, sex, sent as tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS{
	
	// F10d
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCreateRandomNickname_0xF10d")]
	public class CSCreateRandomNickname_0xF10d : global::ProtoBuf.IExtensible
	{
		
		private uint _sex;
		/// <summary>
		/// The field is required, so protobuf-net writes it even when it is 0. TwosComplement sends
		/// the uint as a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
