/*
 * Protobuf message carrying one required string, name, as tag 1; unknown tags are held in
 * extensionObject.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS{
	
	// F003
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUserSelect_0xF003")]
	public class CSUserSelect_0xF003 : global::ProtoBuf.IExtensible
	{
		
		private string _name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface member, so callers reach it only through IExtensible.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
