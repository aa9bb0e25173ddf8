/*
 * Server-to-client protobuf-net message with a required unsigned id and an optional
 * db_guild_message.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"SCGuildLottery_0x12e")]
	public class SCGuildLottery_0x12e : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// A null msg is skipped on write, and an absent one stays null after reading, so consumers
		/// should test it before use.
		/// </summary>
		private db_guild_message _msg = null;
		[DefaultValue((string)null)]
		[ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
		public db_guild_message msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
