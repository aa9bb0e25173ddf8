/*
 * Carries the arena entry state as a protobuf-net message, with a required unsigned rank and an
 * optional nested challenger list.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCArenaEnter_0x463")]
	public partial class SCArenaEnter_0x463 : global::ProtoBuf.IExtensible
	{
		public SCArenaEnter_0x463() {}
		
		private uint _rank;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private ArenaChallengers _challengers = null;
		/// <summary>
		/// The same ArenaChallengers type that the challenge message uses at field 2. When it is
		/// absent, this property stays null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArenaChallengers challengers
		{
			get { return _challengers; }
			set { _challengers = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
