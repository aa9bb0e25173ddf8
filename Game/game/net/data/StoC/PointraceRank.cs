/*
 * Describes one ranking entry as a protobuf-net message of six required fields: a 64-bit id, a
 * name string, a zone number, a rank, a level and a point total. All numbers use plain varint
 * encoding.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PointraceRank")]
	public partial class PointraceRank : global::ProtoBuf.IExtensible
	{
		public PointraceRank() {}
		
		private ulong _id;
		/// <summary>
		/// Required members are written even when they hold zero. An id of 0 still goes on the wire
		/// as tag 0x08 followed by byte 00, where an optional member would be skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		/// <summary>
		/// Strings travel length-prefixed. A new instance leaves name null until it is set or read
		/// from the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _ZONEID;
		/// <summary>
		/// Only the field number 3 identifies this value in the binary encoding. Renaming the
		/// property leaves the wire format unchanged, but changing the number breaks compatibility
		/// with the other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ZONEID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ZONEID
		{
			get { return _ZONEID; }
			set { _ZONEID = value; }
		}
		private uint _rank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _point;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint point
		{
			get { return _point; }
			set { _point = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
