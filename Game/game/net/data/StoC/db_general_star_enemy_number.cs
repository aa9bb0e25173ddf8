/*
 * Pairs two unsigned integers in fields 1 and 2, each sent as a plain varint by protobuf-net, with
 * unmapped fields kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_star_enemy_number")]
	public class db_general_star_enemy_number : IExtensible
	{
		private uint _idround;
		[ProtoMember(1, IsRequired = false, Name=@"idround", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint idround
		{
			get { return _idround; }
			set { _idround = value; }
		}
		private uint _number;
		/// <summary>
		/// A value of 0 equals the declared default and is omitted, so a missing field also reads
		/// back as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"number", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint number
		{
			get { return _number; }
			set { _number = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
