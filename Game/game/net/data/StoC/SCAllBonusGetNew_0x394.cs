/*
 * Declares a protobuf-net contract with an Operate value, four uint counters, four bool flags and
 * a repeated list of Treasure entries. Each property only reads or writes its private backing
 * field. The wire layout depends only on the ProtoMember tag numbers 1 to 10, not on the order in
 * which the fields are declared below.
 */
namespace game.net.data.StoC
{
	
	[global::ProtoBuf.ProtoContract(Name = "SCAllBonusGetNew_0x394")]
	[global::System.Serializable]
	public class SCAllBonusGetNew_0x394 : global::ProtoBuf.IExtensible
	{
		
		
		/// <summary>
		/// Every member here has IsRequired = true, so protobuf-net writes it even when it holds
		/// its default, such as operate = Load (0) or a false flag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::game.net.data.StoC.SCAllBonusGetNew_0x394.Operate operate
		{
			get => this._operate;
			set => this._operate = value;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "arenatime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint arenatime
		{
			get => this._arenatime;
			set => this._arenatime = value;
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "salarytime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint salarytime
		{
			get => this._salarytime;
			set => this._salarytime = value;
		}
		
		/// <summary>
		/// A repeated field: each Treasure is written as its own tag-4 entry, so an empty list puts
		/// nothing on the wire despite IsRequired.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> bonuses
		{
			get => this._bonuses;
			set => this._bonuses = value;
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "pointracetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pointracetime
		{
			get => this._pointracetime;
			set => this._pointracetime = value;
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gold_consume
		{
			get => this._gold_consume;
			set => this._gold_consume = value;
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = "checkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool checkin
		{
			get => this._checkin;
			set => this._checkin = value;
		}
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = "salary", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool salary
		{
			get => this._salary;
			set => this._salary = value;
		}
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = "arena", DataFormat = global::ProtoBuf.DataFormat.Default)]

 		public bool arena {
			get => this._arena;
			set => this._arena = value;
		}
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = "pointrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool pointrace
		{
			get => this._pointrace;
			set => this._pointrace = value;
		}
		
		/// <summary>
		/// Starts as an empty list, so a message with no tag-4 entries reads back as an empty list
		/// rather than null, and decoded items are added to this instance.
		/// </summary>
		private global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> _bonuses = new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
		private bool _checkin;
		private bool _salary;
		private bool _arena;
		private bool _pointrace;
		private global::game.net.data.StoC.SCAllBonusGetNew_0x394.Operate _operate;
		
		private uint _arenatime;
		private uint _salarytime;
		private uint _pointracetime;
		private uint _gold_consume;
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Gives protobuf-net a place to keep fields with unknown tags, created only when
		/// createIfMissing is true, so they survive a read followed by a re-write.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// The ProtoEnum values fix the wire numbers, with Load sent as 0 and Checkin as 1, so any
		/// reordering of members must keep these Value settings.
		/// </summary>
		public enum Operate
		{
			
			
			[global::ProtoBuf.ProtoEnum(Name = "Load", Value = 0)]
			Load,
			
			[global::ProtoBuf.ProtoEnum(Name = "Checkin", Value = 1)]
			Checkin
		}
	}
}
