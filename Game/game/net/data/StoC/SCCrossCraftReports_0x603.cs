/*
 * Transports one opaque byte array, reports, under tag 1. protobuf-net treats it as raw
 * length-delimited bytes and does not look inside.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossCraftReports_0x603")]
	public partial class SCCrossCraftReports_0x603 : global::ProtoBuf.IExtensible
	{
		public SCCrossCraftReports_0x603() {}
		
		/// <summary>
		/// Left null when the message has no tag 1, so handle null before parsing the bytes.
		/// </summary>
		private byte[] _reports = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] reports
		{
			get { return _reports; }
			set { _reports = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
