/*
 * Server-to-client protobuf-net reply holding a single required bool that is serialized even when
 * false, plus storage for unrecognised fields.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCGuildDescEdit_0x12b")]
	public class SCGuildDescEdit_0x12b : IExtensible
	{
		private bool _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
