/*
 * Server-to-client protobuf-net message carrying a success flag and three numeric ids, weaponid,
 * armorid and genid, that the serializer reads and writes by tag number.
 */
using System;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCAutoEquipGeneral_0x186")]
	public class SCAutoEquipGeneral_0x186 : global::ProtoBuf.IExtensible
	{
		private bool _state;
		/// <summary>
		/// Tags 1 to 4 are all required, so the serializer writes each one even when it is false or
		/// zero; a zero id on the wire is a value that was sent, not an omitted field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _weaponid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint weaponid
		{
			get { return _weaponid; }
			set { _weaponid = value; }
		}
		private uint _armorid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"armorid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint armorid
		{
			get { return _armorid; }
			set { _armorid = value; }
		}
		private uint _genid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint genid
		{
			get { return _genid; }
			set { _genid = value; }
		}
		/// <summary>
		/// Holds any fields whose tags this class does not declare. Extensible.GetExtensionObject
		/// creates it lazily, and only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
