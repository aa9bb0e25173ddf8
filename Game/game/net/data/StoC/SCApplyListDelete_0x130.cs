/*
 * Server-to-client protobuf-net message that identifies an entry by a required 64-bit gid and can
 * attach an SCGuildInfo snapshot.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"SCApplyListDelete_0x130")]
	public class SCApplyListDelete_0x130 : IExtensible
	{
		private ulong _gid;
		[ProtoMember(1, IsRequired = true, Name=@"gid", DataFormat = DataFormat.TwosComplement)]
		public ulong gid
		{
			get { return _gid; }
			set { _gid = value; }
		}
		/// <summary>
		/// A null info is not written, and an absent field reads back as null, so handlers must
		/// check it before use.
		/// </summary>
		private SCGuildInfo _info = null;
		[DefaultValue((string)null)]
		[ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
		public SCGuildInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
