/*
 * A protobuf-net message with one required unsigned count, num, under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCUnreadMailNum_0x210")]
	public partial class SCUnreadMailNum_0x210 : global::ProtoBuf.IExtensible
	{
		public SCUnreadMailNum_0x210() {}
		
		/// <summary>
		/// Marked required, so a num of 0 is still sent. As a uint it cannot be negative, and 0 to
		/// 127 fits in one byte.
		/// </summary>
		private uint _num;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
