/*
 * Holds four unsigned integers as a protobuf-net message under tags 1 to 4, each written as a
 * plain varint. All start at 0 and carry DefaultValue(0), so zero values are omitted when writing
 * and any field absent from the input stays 0. The tag numbers, not property order or names,
 * define the layout, so reordering these properties is harmless while renumbering a tag is not.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_talent_army")]
	public partial class db_talent_army : global::ProtoBuf.IExtensible
	{
		public db_talent_army() {}
		
		private uint _idcampaign = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		private uint _idtroop = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idtroop
		{
			get { return _idtroop; }
			set { _idtroop = value; }
		}
		private uint _location = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint location
		{
			get { return _location; }
			set { _location = value; }
		}
		private uint _idarmy = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy
		{
			get { return _idarmy; }
			set { _idarmy = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
