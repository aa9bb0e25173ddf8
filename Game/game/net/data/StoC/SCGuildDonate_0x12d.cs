/*
 * Server-to-client protobuf-net result of a donation: a required bool, six required signed
 * amounts, and a repeated list of Treasure entries in bonus. The integers use ZigZag, so a
 * negative value such as -100 encodes as varint 199 instead of taking ten bytes.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"SCGuildDonate_0x12d")]
	public class SCGuildDonate_0x12d : IExtensible
	{
		private bool _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private int _gexp;
		[ProtoMember(2, IsRequired = true, Name=@"gexp", DataFormat = DataFormat.ZigZag)]
		public int gexp
		{
			get { return _gexp; }
			set { _gexp = value; }
		}
		private int _contribution;
		[ProtoMember(3, IsRequired = true, Name=@"contribution", DataFormat = DataFormat.ZigZag)]
		public int contribution
		{
			get { return _contribution; }
			set { _contribution = value; }
		}
		private int _fame;
		[ProtoMember(4, IsRequired = true, Name=@"fame", DataFormat = DataFormat.ZigZag)]
		public int fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		private int _money;
		[ProtoMember(5, IsRequired = true, Name=@"money", DataFormat = DataFormat.ZigZag)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _gold;
		[ProtoMember(6, IsRequired = true, Name=@"gold", DataFormat = DataFormat.ZigZag)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private int _glevel;
		[ProtoMember(7, IsRequired = true, Name=@"glevel", DataFormat = DataFormat.ZigZag)]
		public int glevel
		{
			get { return _glevel; }
			set { _glevel = value; }
		}
		/// <summary>
		/// The list is created once and has no setter. protobuf-net fills it by adding each decoded
		/// Treasure, so it is never null and stays empty when the field is absent. Reading into an
		/// instance that already holds items appends to them.
		/// </summary>
		private readonly List<Treasure> _bonus = new List<Treasure>();
		[ProtoMember(8, Name=@"bonus", DataFormat = DataFormat.Default)]
		public List<Treasure> bonus
		{
			get { return _bonus; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
