/*
 * Describes an artifact as a protobuf-net message with three required unsigned values
 * (idartifact_template, level, genid) and three optional unsigned values (level_advanced,
 * exp_pool, forge_level). The required ones are always written. The optional ones are dropped when
 * zero and read back as zero when absent, so zero-valued optional members cost no bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Artifact")]
	public partial class Artifact : global::ProtoBuf.IExtensible
	{
		public Artifact() {}
		
		/// <summary>
		/// Field numbers 1 to 15 fit in a one-byte key. Field 1 with a varint has key 0x08,
		/// followed by the value bytes.
		/// </summary>
		private uint _idartifact_template;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idartifact_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idartifact_template
		{
			get { return _idartifact_template; }
			set { _idartifact_template = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _genid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint genid
		{
			get { return _genid; }
			set { _genid = value; }
		}
		/// <summary>
		/// IsRequired false plus DefaultValue(0) lets protobuf-net skip this member when it is
		/// zero. A value of 5 costs two bytes: one for the key and one for the value.
		/// </summary>
		private uint _level_advanced = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level_advanced
		{
			get { return _level_advanced; }
			set { _level_advanced = value; }
		}
		private uint _exp_pool = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp_pool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint exp_pool
		{
			get { return _exp_pool; }
			set { _exp_pool = value; }
		}
		private uint _forge_level = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"forge_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint forge_level
		{
			get { return _forge_level; }
			set { _forge_level = value; }
		}
		/// <summary>
		/// Holds fields the contract does not declare; it is created lazily when protobuf-net asks
		/// with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
