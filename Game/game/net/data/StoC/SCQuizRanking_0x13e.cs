/*
 * Server-to-client protobuf-net message carrying a single required Quiz in field 1, with storage
 * for unknown fields.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCQuizRanking_0x13e")]
	public class SCQuizRanking_0x13e : IExtensible
	{
		private Quiz _info;
		[ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
		public Quiz info
		{
			get { return _info; }
			set { _info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
