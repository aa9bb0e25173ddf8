/*
 * Server-to-client protobuf-net result for a formation update: a required bool state and an
 * optional string code.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"SCFormationUpdate_0x12a")]
	public class SCFormationUpdate_0x12a : IExtensible
	{
		private bool _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// The initializer and the default are both the empty string, so an empty code is omitted
		/// on write and reads back as empty rather than null.
		/// </summary>
		private string _code = "";
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"code", DataFormat = DataFormat.Default)]
		public string code
		{
			get { return _code; }
			set { _code = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
