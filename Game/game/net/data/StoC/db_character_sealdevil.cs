/*
 * Holds an idstage and an idstep as a protobuf-net message, each an unsigned varint under tags 1
 * and 2. The properties do not check how the two values relate, and zero values are left off the
 * wire.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_sealdevil")]
	public class db_character_sealdevil : IExtensible
	{
		private IExtension extensionObject;		private uint _idstage = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idstage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idstage
		{
			get { return _idstage; }
			set { _idstage = value; }
		}
		private uint _idstep = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idstep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idstep
		{
			get { return _idstep; }
			set { _idstep = value; }
		}

		/// <summary>
		/// Extension hook that keeps unrecognised tags for re-serialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
