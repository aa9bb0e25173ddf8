/*
 * Contract holding a repeated list of nested BrawlRanker messages, each carrying a name and two
 * unsigned counters. protobuf-net builds the outer object, then creates a BrawlRanker for every
 * tag-1 entry on the wire and appends it to ranker in arrival order.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBrawlState_0x14d")]
	public partial class SCBrawlState_0x14d : global::ProtoBuf.IExtensible
	{
		public SCBrawlState_0x14d() {}
		
		/// <summary>
		/// Readonly and getter-only, so reading adds into this instance; an empty ranking comes
		/// back as an empty list, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SCBrawlState_0x14d.BrawlRanker> _ranker = new global::System.Collections.Generic.List<SCBrawlState_0x14d.BrawlRanker>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ranker", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCBrawlState_0x14d.BrawlRanker> ranker
		{
			get { return _ranker; }
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BrawlRanker")]
		public partial class BrawlRanker : global::ProtoBuf.IExtensible
		{
			public BrawlRanker() {}
			
			private string _name;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			/// <summary>
			/// TwosComplement on a uint is a plain varint: 5 takes one byte and 300 takes two (0xAC
			/// 0x02); win and streak are required, so a zero is still written.
			/// </summary>
			private uint _win;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint win
			{
				get { return _win; }
				set { _win = value; }
			}
			private uint _streak;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint streak
			{
				get { return _streak; }
				set { _streak = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
