/*
 * Declares a protobuf-net contract with a required uint result and two optional nested objects: a
 * db_character_groupon_award and a single Treasure. Unlike the classes that carry Treasure lists,
 * this one's bonus holds at most one entry, at tag 3.
 */
namespace game.net.data.StoC
{
	
	[global::ProtoBuf.ProtoContract(Name = "SCGroupOnGetAward_0x397")]
	[global::System.Serializable]
	public class SCGroupOnGetAward_0x397 : global::ProtoBuf.IExtensible
	{
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get => this._result;
			set => this._result = value;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "grouponaward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.db_character_groupon_award grouponaward
		{
			get => this._grouponaward;
			set => this._grouponaward = value;
		}
		
		/// <summary>
		/// DefaultValue(null) and the lack of an initializer on _bonus mean a null bonus is left
		/// off the wire, and a reader gets null back when tag 3 is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.Treasure bonus
		{
			get => this._bonus;
			set => this._bonus = value;
		}
		
		private uint _result;
		private global::game.net.data.StoC.db_character_groupon_award _grouponaward;
		private global::game.net.data.StoC.Treasure _bonus;
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
