/*
 * A protobuf-net message with seven required members under tags 1 to 7: an oldid and newid pair,
 * four more ids (weaponid, armorid, artifactid, amuletid) and an insquad flag. Every member is
 * written on each serialize, zeros and false included, so the encoded message always carries all
 * seven tags.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSwitchGen_0x182")]
	public partial class SCSwitchGen_0x182 : global::ProtoBuf.IExtensible
	{
		public SCSwitchGen_0x182() {}
		
		/// <summary>
		/// Tag 1 identifies this field on the wire, not the name, so renaming the property keeps
		/// the same encoding.
		/// </summary>
		private uint _oldid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"oldid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint oldid
		{
			get { return _oldid; }
			set { _oldid = value; }
		}
		private uint _newid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint newid
		{
			get { return _newid; }
			set { _newid = value; }
		}
		/// <summary>
		/// These four ids share one encoding, an unsigned varint, which takes one byte for values 0
		/// to 127.
		/// </summary>
		private uint _weaponid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint weaponid
		{
			get { return _weaponid; }
			set { _weaponid = value; }
		}
		private uint _armorid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"armorid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint armorid
		{
			get { return _armorid; }
			set { _armorid = value; }
		}
		private uint _artifactid;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"artifactid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint artifactid
		{
			get { return _artifactid; }
			set { _artifactid = value; }
		}
		private uint _amuletid;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"amuletid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint amuletid
		{
			get { return _amuletid; }
			set { _amuletid = value; }
		}
		/// <summary>
		/// Tag 7 is a bool, written as varint 0 or 1 and sent even when false.
		/// </summary>
		private bool _insquad;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"insquad", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool insquad
		{
			get { return _insquad; }
			set { _insquad = value; }
		}
		/// <summary>
		/// Keeps any tags the sender includes that this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
