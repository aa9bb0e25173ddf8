namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	/// <summary>
	/// Server-to-client protobuf-net reply whose only declared content is a required bool state,
	/// serialized even when false.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SCGuildPromote_0x132")]
	public class SCGuildPromote_0x132 : IExtensible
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
