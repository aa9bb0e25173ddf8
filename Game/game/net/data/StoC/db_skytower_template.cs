/*
 * Declares the protobuf-net contract db_skytower_template, a flat record of four unsigned integers
 * under tags 1 to 4. The serializer matches fields by those tag numbers, not by property names.
 * Each field is optional with zero as its default, so a zero value is left out of the encoding and
 * read back as zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_skytower_template")]
	public  partial class db_skytower_template : ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates each decoded instance through this parameterless constructor and
		/// then assigns whichever fields appear in the input.
		/// </summary>
		public db_skytower_template() {}
		
		private uint _idskytower_template;
		/// <summary>
		/// Tag 1 with TwosComplement is written as a plain varint, so a value such as 300 takes two
		/// bytes. Changing the tag or the format would make existing encoded data read wrongly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idskytower_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idskytower_template
		{
			get { return _idskytower_template; }
			set { _idskytower_template = value; }
		}
		private uint _challenge_level;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"challenge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint challenge_level
		{
			get { return _challenge_level; }
			set { _challenge_level = value; }
		}
		private uint _idcampaign;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		private uint _ground;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ground", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ground
		{
			get { return _ground; }
			set { _ground = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
