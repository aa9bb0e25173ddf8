/*
 * Declares a protobuf-net contract holding a uint result, a win flag, a raw byte array, an
 * optional list of Treasure entries and an optional db_character_earthpavilion. Tags 1 to 3 are
 * required and always written. Tags 4 and 5 are optional, so an empty list or a null object leaves
 * them off the wire.
 */
namespace game.net.data.StoC
{
	
	[global::ProtoBuf.ProtoContract(Name = "SCEarthPavilionBattle_0x39A")]
	[global::System.Serializable]
	public class SCEarthPavilionBattle_0x39A : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get => this._result;
			set => this._result = value;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool iswin
		{
			get => this._iswin;
			set => this._iswin = value;
		}
		
		/// <summary>
		/// Sent as a length-delimited bytes field. _report has no initializer, so it stays null
		/// until it is set or decoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] report
		{
			get => this._report;
			set => this._report = value;
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> bonuses
		{
			get => this._bonuses;
			set => this._bonuses = value;
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "earthpavilion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.db_character_earthpavilion earthpavilion
		{
			get => this._earthpavilion;
			set => this._earthpavilion = value;
		}
		private uint _result;
		private bool _iswin;
		private byte[] _report;
		private global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> _bonuses = new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
		/// <summary>
		/// This matches DefaultValue(null), so protobuf-net treats null as the default and leaves
		/// tag 5 out when nothing is assigned.
		/// </summary>
		private global::game.net.data.StoC.db_character_earthpavilion _earthpavilion = null;
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
