/*
 * Wraps a single unsigned idscenario under tag 1 in a protobuf-net message. A value of 0 is not
 * written, so with no extension fields held the message serializes to no bytes at all.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_scenario")]
	public class db_character_scenario : IExtensible
	{
		private IExtension extensionObject;		private uint _idscenario = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idscenario", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idscenario
		{
			get { return _idscenario; }
			set { _idscenario = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
