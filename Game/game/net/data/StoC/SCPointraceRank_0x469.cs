/*
 * Protobuf-net contract with an always-written uint refresh_time and a repeated list of
 * PointraceRank entries. The list is created with the object and filled in place in wire order.
 * Unknown fields are kept by the extension hook.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPointraceRank_0x469")]
	public partial class SCPointraceRank_0x469 : global::ProtoBuf.IExtensible
	{
		public SCPointraceRank_0x469() {}
		
		private uint _refresh_time;
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		/// <summary>
		/// Getter-only and readonly, so decoding appends entries in the order they arrive. An empty
		/// list writes nothing for field 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PointraceRank> _ranks = new global::System.Collections.Generic.List<PointraceRank>();
		[global::ProtoBuf.ProtoMember(2, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PointraceRank> ranks
		{
			get { return _ranks; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
