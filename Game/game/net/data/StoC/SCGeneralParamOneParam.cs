/*
 * A single id/value pair, the leaf of the general-parameter lists, made of a ZigZag signed id and
 * a float. The float uses FixedSize, so it always takes four bytes plus its tag, whatever its
 * magnitude.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGeneralParamOneParam")]
	public partial class SCGeneralParamOneParam : global::ProtoBuf.IExtensible
	{
		public SCGeneralParamOneParam() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The property is named value. Inside the setter, value is the incoming argument, and the
		/// backing field is _value.
		/// </summary>
		private float _value;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
