/*
 * Pairs a chest id with a flag value, both optional unsigned varints under tags 1 and 2; a zero in
 * either is left off the wire.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_campaign_chest")]
	[global::System.Serializable]
  public class db_character_campaign_chest : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_campaign_chest() {}
		
		private uint _idchest = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idchest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idchest
		{
			get { return _idchest; }
			set { _idchest = value; }
		}
		/// <summary>
		/// A uint rather than a bool, so it can carry values beyond 0 and 1. A value of 300, for
		/// example, encodes as two varint bytes.
		/// </summary>
		private uint _flag = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
