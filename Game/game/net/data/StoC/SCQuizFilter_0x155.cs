/*
 * Protobuf-net contract holding two always-written uint fields, fiter and cost, plus the extension
 * holder that preserves unknown fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuizFilter_0x155")]
	public partial class SCQuizFilter_0x155 : global::ProtoBuf.IExtensible
	{
		public SCQuizFilter_0x155() {}
		
		private uint _fiter;
		/// <summary>
		/// Required, so even 0 is written, as a tag plus one zero byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fiter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fiter
		{
			get { return _fiter; }
			set { _fiter = value; }
		}
		private uint _cost;
		/// <summary>
		/// Required uint, written as a plain varint even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
