/*
 * Server-to-client message with a single required spec_type under tag 1, encoded as a varint. A
 * value such as 3 takes one key byte (1 × 8 = 8) and one value byte, so the body is two bytes when
 * no extension fields are present.
 */
using System;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCSpiritUnlockSpec_0x188")]
	public class SCSpiritUnlockSpec_0x188 : global::ProtoBuf.IExtensible
	{
		private uint _spec_type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"spec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint spec_type
		{
			get { return _spec_type; }
			set { _spec_type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
