/*
 * Protobuf message with three required fields: id and heroId as uint varints under tags 1 and 2,
 * and name as a string under tag 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS{
	
	// F001
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUserRegister_0xF001")]
	public class CSUserRegister_0xF001 : global::ProtoBuf.IExtensible
	{
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _heroId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		private string _name;
		/// <summary>
		/// Because it is required, name is written even when empty. The tag numbers must match the
		/// peer's schema, or values land in the wrong field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
