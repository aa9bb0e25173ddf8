/*
 * Carries one opaque byte array, me, under tag 1, which protobuf-net copies as raw bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationChange_0x614")]
	public partial class SCCrossNationChange_0x614 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationChange_0x614() {}
		
		/// <summary>
		/// Null by default and omitted from the output when null, so a missing tag 1 leaves it null
		/// on the receiving side.
		/// </summary>
		private byte[] _me = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] me
		{
			get { return _me; }
			set { _me = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
