/*
 * Defines a protobuf-net message of ten fields: a 64-bit id, a name, seven uint values and one
 * bool. SCBuddyLoad_0x31E.buddys carries lists of it, and SCBuddyAddBuddy_0x320.buddy carries a
 * single optional one.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuddyParam")]
	public partial class BuddyParam : global::ProtoBuf.IExtensible
	{
		public BuddyParam() {}
		
		private ulong _id;
		/// <summary>
		/// IsRequired = true makes protobuf-net emit this field even at its default of 0, so the
		/// tag is always present in the output.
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
		/// isonline, isfan and ismonster are uints, so any number sent is kept, not only 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isonline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint isonline
		{
			get { return _isonline; }
			set { _isonline = value; }
		}
		private uint _isfan;
		/// <summary>
		/// isfan takes tag 5, which pushes icon, fans and flowers to tags 6 to 8. The layout
		/// therefore differs from FansParam and ContactParam, where icon is tag 5, and bytes of one
		/// must not be decoded as the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isfan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint isfan
		{
			get { return _isfan; }
			set { _isfan = value; }
		}
		private uint _icon;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private uint _fans;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"fans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fans
		{
			get { return _fans; }
			set { _fans = value; }
		}
		private uint _flowers;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint flowers
		{
			get { return _flowers; }
			set { _flowers = value; }
		}
		private uint _ismonster;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ismonster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ismonster
		{
			get { return _ismonster; }
			set { _ismonster = value; }
		}
		private bool _isspecial;
		/// <summary>
		/// Unlike the uint flags above, isspecial is a real bool, written as a varint of 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"isspecial", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isspecial
		{
			get { return _isspecial; }
			set { _isspecial = value; }
		}
		/// <summary>
		/// Retains unknown-tag fields so that a decode followed by a re-encode keeps them; the
		/// store is created lazily, only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
