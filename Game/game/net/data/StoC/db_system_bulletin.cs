/*
 * Holds an unsigned id, a ZigZag-encoded signed integer and a string as a protobuf-net message
 * under tags 1 to 3. Each field is written only when it differs from its initializer, and an
 * absent field keeps that initializer after reading.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_system_bulletin")]
	public partial class db_system_bulletin : global::ProtoBuf.IExtensible
	{
		public db_system_bulletin() {}
		
		private uint _idsystem_bulletion = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idsystem_bulletion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idsystem_bulletion
		{
			get { return _idsystem_bulletion; }
			set { _idsystem_bulletion = value; }
		}
		private int _time = default(int);
		/// <summary>
		/// The encoding is chosen per field: tag 1 is a plain varint and tag 2 is ZigZag. The
		/// sender must use the same choice for each tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
		private string _str = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"str", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
