/*
 * Server-to-client protobuf-net message with a required bool, a repeated Treasure list and a
 * required signed cost. Field 2 is read before field 3, but protobuf-net accepts them in any
 * order.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"SCQuizGetBonus_0x13d")]
	public class SCQuizGetBonus_0x13d : IExtensible
	{
		private bool _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// The list is getter-only and never null. It is empty when no rewards arrive, and
		/// deserialization appends to it rather than replacing it.
		/// </summary>
		private readonly List<Treasure> _reward = new List<Treasure>();
		[ProtoMember(2, Name=@"reward", DataFormat = DataFormat.Default)]
		public List<Treasure> reward
		{
			get { return _reward; }
		}
		
		private int _cost;
		[ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = DataFormat.ZigZag)]
		public int cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
