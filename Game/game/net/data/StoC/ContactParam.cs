/*
 * Defines a protobuf-net message with a 64-bit id, a name and five uint values under tags 1 to 7.
 * Its layout matches BlackParam and FansParam tag for tag, so the same bytes decode into any of
 * the three. SCBuddyLoad_0x31E.contacts carries lists of it.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContactParam")]
	public partial class ContactParam : global::ProtoBuf.IExtensible
	{
		public ContactParam() {}
		
		private ulong _id;
		/// <summary>
		/// Tag 1 is what identifies id on the wire; renumbering any tag here breaks decoding of
		/// data written with the old numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _isonline;
		/// <summary>
		/// A uint, so values other than 0 and 1 pass through unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isonline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint isonline
		{
			get { return _isonline; }
			set { _isonline = value; }
		}
		private uint _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private uint _fans;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fans
		{
			get { return _fans; }
			set { _fans = value; }
		}
		private uint _flowers;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flowers
		{
			get { return _flowers; }
			set { _flowers = value; }
		}
		/// <summary>
		/// Stores fields whose tags aren't declared here so they are written back out on
		/// re-serialization; createIfMissing controls whether an empty store is made.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
