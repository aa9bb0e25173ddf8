/*
 * Declares the protobuf-net contract db_sp_general_event_type_chance: an unsigned id under tag 1,
 * a string under tag 2 and an unsigned chance under tag 3, all optional.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_sp_general_event_type_chance")]
	public  partial class db_sp_general_event_type_chance : ProtoBuf.IExtensible
	{
		public db_sp_general_event_type_chance() {}
		
		private uint _id_event_type;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id_event_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id_event_type
		{
			get { return _id_event_type; }
			set { _id_event_type = value; }
		}
		/// <summary>
		/// Starts as an empty string, so a record decoded without tag 2 yields "" rather than null.
		/// Because "" equals the declared default it is not written, and a null assigned through
		/// the setter is also left out.
		/// </summary>
		private string _desc = "";
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private uint _chance;
		/// <summary>
		/// chance is stored exactly as received; no scaling or normalising against other records
		/// happens in this type.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint chance
		{
			get { return _chance; }
			set { _chance = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
