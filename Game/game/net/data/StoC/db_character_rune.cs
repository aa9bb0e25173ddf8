/*
 * Pairs a rune id with a count as a two-field protobuf-net message. Both are unsigned varints
 * under tags 1 and 2, and a num of 0 is left off the wire, so it decodes the same as a missing
 * count.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_rune")]
	public class db_character_rune : IExtensible
	{
		private IExtension extensionObject;		private uint _id_rune = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id_rune", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id_rune
		{
			get { return _id_rune; }
			set { _id_rune = value; }
		}
		private uint _num = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}

		/// <summary>
		/// Stores unknown tags so they can be written back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
