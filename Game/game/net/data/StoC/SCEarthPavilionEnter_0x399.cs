/*
 * Declares a protobuf-net contract with a required uint result, an optional
 * db_character_earthpavilion, two repeated lists of troop and troop-army records, and a required
 * uint skytowertimes. The two lists are separate fields at tags 3 and 4. This class holds no link
 * between a troop and its army entries.
 */
namespace game.net.data.StoC
{
	
	[global::ProtoBuf.ProtoContract(Name = "SCEarthPavilionEnter_0x399")]
	[global::System.Serializable]
	public class SCEarthPavilionEnter_0x399 : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get => this._result;
			set => this._result = value;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "earthpavilion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::game.net.data.StoC.db_character_earthpavilion earthpavilion
		{
			get => this._earthpavilion;
			set => this._earthpavilion = value;
		}
		
		/// <summary>
		/// Each troop becomes its own tag-3 entry. Because IsRequired is false, an empty list
		/// writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "earthpaviliontroops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_earthpavilion_troop> earthpaviliontroops
		{
			get => this._earthpaviliontroops;
			set => this._earthpaviliontroops = value;
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "earthpaviliontrooparmys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_earthpavilion_troop_army> earthpaviliontrooparmys
		{
			get => this._earthpaviliontrooparmys;
			set => this._earthpaviliontrooparmys = value;
		}
		
		/// <summary>
		/// Tag 5 is required, so it is written even as 0, including when all of the optional fields
		/// before it are absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "skytowertimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skytowertimes
		{
			get => this._skytowertimes;
			set => this._skytowertimes = value;
		}
		
		private uint _result;
		
		private global::game.net.data.StoC.db_character_earthpavilion _earthpavilion = null;
		/// <summary>
		/// Both lists start empty, so missing tags decode to empty lists rather than null, and
		/// decoded items are appended to these instances.
		/// </summary>
		private global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_earthpavilion_troop> _earthpaviliontroops = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_earthpavilion_troop>();
		private global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_earthpavilion_troop_army> _earthpaviliontrooparmys = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_earthpavilion_troop_army>();
		
		private uint _skytowertimes;
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
