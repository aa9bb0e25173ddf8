/*
 * Server-to-client protobuf-net message that pairs a db_character_brawl record with an unsigned
 * nexttime value. Both fields are required, so each is written even when it is zero or default.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCBrawlInit_0x13f")]
	public class SCBrawlInit_0x13f : IExtensible
	{
		private db_character_brawl _brawl;
		[ProtoMember(1, IsRequired = true, Name=@"brawl", DataFormat = DataFormat.Default)]
		public db_character_brawl brawl
		{
			get { return _brawl; }
			set { _brawl = value; }
		}
		private uint _nexttime;
		[ProtoMember(2, IsRequired = true, Name=@"nexttime", DataFormat = DataFormat.TwosComplement)]
		public uint nexttime
		{
			get { return _nexttime; }
			set { _nexttime = value; }
		}
		/// <summary>
		/// Holds stream fields this class does not declare, so they survive a read followed by a
		/// re-write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
