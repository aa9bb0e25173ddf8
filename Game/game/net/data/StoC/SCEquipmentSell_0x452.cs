/*
 * Reply carrying a result code, a type, a money amount and a list of ids. The three scalars are
 * required and always written. ids is repeated and unpacked, so a list of three ids puts three
 * separate field-4 entries on the wire, while an empty list writes none.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEquipmentSell_0x452")]
	public partial class SCEquipmentSell_0x452 : global::ProtoBuf.IExtensible
	{
		public SCEquipmentSell_0x452() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private uint _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// money is unsigned, so it ranges from 0 to 4294967295 and takes one to five varint bytes.
		/// </summary>
		private uint _money;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		/// <summary>
		/// Read-only property: decoding appends to this list, and because it cannot be replaced,
		/// callers fill it with Add.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(4, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> ids
		{
			get { return _ids; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
