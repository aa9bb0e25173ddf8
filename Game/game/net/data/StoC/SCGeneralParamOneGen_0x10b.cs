/*
 * One entry of the general-parameter list: a signed id plus a repeated list of
 * SCGeneralParamOneParam values. SCGeneralParam_0x10c holds many of these, and each holds many
 * id/value pairs, giving a two-level list.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralParamOneGen_0x10b")]
	public partial class SCGeneralParamOneGen_0x10b : global::ProtoBuf.IExtensible
	{
		public SCGeneralParamOneGen_0x10b() {}
		
		private int _id;
		/// <summary>
		/// ZigZag maps signed ids to small varints: 0 becomes 0, -1 becomes 1 and 1 becomes 2, so
		/// negative ids down to -64 stay one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private readonly global::System.Collections.Generic.List<SCGeneralParamOneParam> _param = new global::System.Collections.Generic.List<SCGeneralParamOneParam>();
		[global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SCGeneralParamOneParam> param
		{
			get { return _param; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
