/*
 * Holds one buddy-event row, an unsigned id, a description string and a signed icon, as
 * protobuf-net fields 1 to 3. Defaults of zero and "" are not written and are restored by the
 * initializers when a field is absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_buddy_event")]
	public class db_buddy_event : global::ProtoBuf.IExtensible
	{
		public db_buddy_event() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Initialized to "" to equal its DefaultValue, so an event with no description reads back
		/// as an empty string and is not written.
		/// </summary>
		private string _event_desc = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string event_desc
		{
			get { return _event_desc; }
			set { _event_desc = value; }
		}
		/// <summary>
		/// icon is a signed ZigZag int here, while db_building stores its icon as an unsigned
		/// varint, so the two cannot share bytes for that field.
		/// </summary>
		private int _icon = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
