/*
 * Defines a protobuf-net reply holding an Operate result code, a list of FansParam entries and
 * four required uint counters. The list repeats under tag 2, and the counters follow at tags 3 to
 * 6.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyLoadFensi_0x31F")]
	public partial class SCBuddyLoadFensi_0x31F : global::ProtoBuf.IExtensible
	{
		public SCBuddyLoadFensi_0x31F() {}
		
		private SCBuddyLoadFensi_0x31F.Operate _operate;
		/// <summary>
		/// Reads OK (0) on a new instance because OK is the enum's zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCBuddyLoadFensi_0x31F.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		/// <summary>
		/// The list holds FansParam, not BuddyParam, so each element decodes with FansParam's tag
		/// layout. protobuf-net fills this readonly list in place, one element per tag-2 entry, and
		/// it is empty rather than null when none arrive.
		/// </summary>
		private readonly List<FansParam> _buddys = new List<FansParam>();
		[global::ProtoBuf.ProtoMember(2, Name=@"buddys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FansParam> buddys
		{
			get { return _buddys; }
		}
		
		private uint _newfans;
		/// <summary>
		/// Each of the four counters is written even when 0, because IsRequired is true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newfans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newfans
		{
			get { return _newfans; }
			set { _newfans = value; }
		}
		private uint _newevent;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"newevent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newevent
		{
			get { return _newevent; }
			set { _newevent = value; }
		}
		private uint _flowers;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flowers
		{
			get { return _flowers; }
			set { _flowers = value; }
		}
		private uint _newflower;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"newflower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newflower
		{
			get { return _newflower; }
			set { _newflower = value; }
		}
		[global::ProtoBuf.ProtoContract(Name=@"Operate")]
		public enum Operate
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
			Error = 1
		}
		
		/// <summary>
		/// Extension store for undeclared tags, created only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
