/*
 * Message with one optional FormMap. It is not required and defaults to null, so a null map is
 * left off the wire. A reader that finds no field 1 keeps map as null, and code reading map sees
 * null in that case.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFormationScoutPlayer_0x104")]
	public partial class SCFormationScoutPlayer_0x104 : global::ProtoBuf.IExtensible
	{
		public SCFormationScoutPlayer_0x104() {}
		
		private FormMap _map = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FormMap map
		{
			get { return _map; }
			set { _map = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
