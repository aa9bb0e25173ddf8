/*
 * Message with a single required boolean, isfcm, written as field 1 in every serialization. true
 * encodes as two bytes, the tag then 1, and false as the tag then 0.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFCM_0x06")]
	public partial class SCFCM_0x06 : global::ProtoBuf.IExtensible
	{
		public SCFCM_0x06() {}
		
		private bool _isfcm;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isfcm", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isfcm
		{
			get { return _isfcm; }
			set { _isfcm = value; }
		}
		/// <summary>
		/// Holds any unknown fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
