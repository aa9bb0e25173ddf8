/*
 * Carries one flower record as five required fields: a 64-bit id, a name string and three unsigned
 * 32-bit values. The numbers travel as plain varints and the name travels length-delimited.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCBuddyFlowerInfo_0x328")]
	[global::System.Serializable]
	public class SCBuddyFlowerInfo_0x328 : global::ProtoBuf.IExtensible
	{
		public SCBuddyFlowerInfo_0x328()
		{
			
		}

		private ulong _id;
		/// <summary>
		/// A ulong in TwosComplement form is a plain varint, so a large id takes up to ten bytes
		/// and a small one takes a single byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		/// <summary>
		/// Default format writes the string as UTF-8 with a length prefix, under the key byte 0x12
		/// for field 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _fans;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fans
		{
			get { return _fans; }
			set { _fans = value; }
		}
		private uint _flowers;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flowers
		{
			get { return _flowers; }
			set { _flowers = value; }
		}
		private uint _flowertime;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"flowertime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flowertime
		{
			get { return _flowertime; }
			set { _flowertime = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
