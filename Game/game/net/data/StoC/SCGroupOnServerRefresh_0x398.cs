/*
 * Declares a protobuf-net contract with four required uint counters at tags 1 to 4 and nothing
 * else. It has no open flag, unlike SCGroupOnRefresh_0x396, which carries that flag at tag 1 and
 * its counters one tag higher.
 */
namespace game.net.data.StoC
{
	
	[global::ProtoBuf.ProtoContract(Name = "SCGroupOnServerRefresh_0x398")]
	[global::System.Serializable]
	public class SCGroupOnServerRefresh_0x398 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The counter is required, so it is written even when 0. Tag 1 here is a uint, while
		/// SCGroupOnRefresh_0x396 uses tag 1 for its bool flag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "serverVipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverVipNum
		{
			get => this._serverVipNum;
			set => this._serverVipNum = value;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "serverMingyueNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverMingyueNum
		{
			get => this._serverMingyueNum;
			set => this._serverMingyueNum = value;
		}


        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "serverPurpleAmulet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverPurpleAmulet
		{
			get => this._serverPurpleAmulet;
			set => this._serverPurpleAmulet = value;
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "serverPurpleGem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverPurpleGem
		{
			get => this._serverPurpleGem;
			set => this._serverPurpleGem = value;
		}
		
		private uint _serverVipNum;
		private uint _serverMingyueNum;
		private uint _serverPurpleAmulet;
		private uint _serverPurpleGem;
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
