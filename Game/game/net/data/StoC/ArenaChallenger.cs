/*
 * Holds one arena challenger as a protobuf-net message: a 64-bit id, rank, level, name, two battle
 * values and an optional server_sid. ArenaChallengers carries a repeated list of these. Required
 * members are written every time, while name and server_sid are left out when they equal their
 * defaults.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaChallenger")]
	public partial class ArenaChallenger : global::ProtoBuf.IExtensible
	{
		public ArenaChallenger() {}
		
		/// <summary>
		/// A ulong varint takes one to ten bytes depending on magnitude, so large ids cost more on
		/// the wire than small ones.
		/// </summary>
		private ulong _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _rank;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// The name starts as an empty string rather than null and is omitted when empty. A reader
		/// that gets no field 4 therefore also sees an empty string.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _battle_score;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		private uint _battle_initiative;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"battle_initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint battle_initiative
		{
			get { return _battle_initiative; }
			set { _battle_initiative = value; }
		}
		/// <summary>
		/// Zero is the default and is not written, so a peer cannot tell a zero server_sid from an
		/// absent field.
		/// </summary>
		private uint _server_sid = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_sid
		{
			get { return _server_sid; }
			set { _server_sid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
