/*
 * Declares a protobuf-net contract with a required open flag at tag 1, followed by four required
 * uint counters at tags 2 to 5. SCGroupOnServerRefresh_0x398 carries the same four counters at
 * tags 1 to 4, so the two classes share field names but do not match on the wire.
 */
namespace game.net.data.StoC
{
	
	[global::ProtoBuf.ProtoContract(Name = "SCGroupOnRefresh_0x396")]
	[global::System.Serializable]
	public class SCGroupOnRefresh_0x396 : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// The flag is required, so a false value is still written explicitly as tag 1 rather than
		/// omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isOpen
		{
			get => this._isOpen;
			set => this._isOpen = value;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "serverVipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverVipNum
		{
			get => this._serverVipNum;
			set => this._serverVipNum = value;
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "serverMingyueNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverMingyueNum
		{
			get => this._serverMingyueNum;
			set => this._serverMingyueNum = value;
		}

        /// <summary>
        /// The counters use TwosComplement, which writes them as plain varints. Values from 0 to
        /// 127 take one byte, and larger values take more.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "serverPurpleAmulet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverPurpleAmulet
		{
			get => this._serverPurpleAmulet;
			set => this._serverPurpleAmulet = value;
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "serverPurpleGem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint serverPurpleGem
		{
			get => this._serverPurpleGem;
			set => this._serverPurpleGem = value;
		}
		
		private bool _isOpen;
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
