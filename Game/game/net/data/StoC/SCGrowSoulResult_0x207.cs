/*
 * Bundles a repeated list of SoulStatus entries with an ExchangeParam, a HarvestSoulResult and an
 * unsigned number, as protobuf-net fields 1 to 4. The nested objects are serialized as embedded
 * messages, and the list is filled in place during deserialization.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGrowSoulResult_0x207")]
	public partial class SCGrowSoulResult_0x207 : global::ProtoBuf.IExtensible
	{
		public SCGrowSoulResult_0x207() {}
		
		/// <summary>
		/// Readonly and getter-only, so protobuf-net adds decoded elements to this existing list
		/// and it is never null. An empty list writes nothing, and merging into a used instance
		/// appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SoulStatus> _grow_steps = new global::System.Collections.Generic.List<SoulStatus>();
		[global::ProtoBuf.ProtoMember(1, Name=@"grow_steps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SoulStatus> grow_steps
		{
			get { return _grow_steps; }
		}
		
		/// <summary>
		/// Required but without an initializer, so it stays null until it is set or read from the
		/// wire.
		/// </summary>
		private ExchangeParam _exchange;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ExchangeParam exchange
		{
			get { return _exchange; }
			set { _exchange = value; }
		}
		private HarvestSoulResult _result;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public HarvestSoulResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _grow_type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"grow_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint grow_type
		{
			get { return _grow_type; }
			set { _grow_type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
