/*
 * Declares the protobuf-net contract db_spirit_fruit_transform: an unsigned id, source, target and
 * ratio under tags 1 to 4, all optional and omitted when zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_spirit_fruit_transform")]
	public  partial class db_spirit_fruit_transform : ProtoBuf.IExtensible
	{
		public db_spirit_fruit_transform() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _source;
		/// <summary>
		/// source and target are plain numbers; nothing here requires them to differ or to match
		/// any existing record.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint source
		{
			get { return _source; }
			set { _source = value; }
		}
		private uint _target;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint target
		{
			get { return _target; }
			set { _target = value; }
		}
		private uint _ratio;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ratio
		{
			get { return _ratio; }
			set { _ratio = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so this method is reachable only through an IExtensible
		/// reference. With createIfMissing false it returns null when no unknown fields were
		/// stored.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
