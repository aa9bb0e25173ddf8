/*
 * A protobuf-net message with a single required unsigned result under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTalentBuyTimes_0x38E")]
	public partial class SCTalentBuyTimes_0x38E : global::ProtoBuf.IExtensible
	{
		public SCTalentBuyTimes_0x38E() {}
		
		/// <summary>
		/// Because the member is required, even a 0 result produces bytes, so the encoded message
		/// is never empty.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
