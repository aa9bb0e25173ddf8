/*
 * A protobuf-net message holding money, fame, a repeated bonus list and a nested Quiz value under
 * tags 1 to 4. The tag numbers, not the property names, decide how each value is read and written.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuizInstant_0x180")]
	public partial class SCQuizInstant_0x180 : global::ProtoBuf.IExtensible
	{
		public SCQuizInstant_0x180() {}
		
		private uint _money;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		private uint _fame;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		/// <summary>
		/// The list is created once and exposed only through a getter, so deserializing adds each
		/// incoming bonus to it. With no bonus entries on the wire it stays empty, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Treasure> _bonus = new global::System.Collections.Generic.List<Treasure>();
		[global::ProtoBuf.ProtoMember(3, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Treasure> bonus
		{
			get { return _bonus; }
		}
		
		private Quiz _info;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Quiz info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Holds fields whose tags are not declared here, so they survive a read and a later
		/// re-write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
