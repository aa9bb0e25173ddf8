/*
 * Server-to-client protobuf-net message wrapping one required SCGuildInfo, encoded as a nested
 * length-delimited message. The field has no initializer, so it is null until it is set or read.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCMyGuildInfo_0x12f")]
	public class SCMyGuildInfo_0x12f : IExtensible
	{
		private SCGuildInfo _info;
		[ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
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
