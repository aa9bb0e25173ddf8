/*
 * Server-to-client protobuf-net message wrapping one required Quiz. The field is null until it is
 * assigned or read.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCQuizInfo_0x137")]
	public class SCQuizInfo_0x137 : IExtensible
	{
		private Quiz _quizinfo;
		[ProtoMember(1, IsRequired = true, Name=@"quizinfo", DataFormat = DataFormat.Default)]
		public Quiz quizinfo
		{
			get { return _quizinfo; }
			set { _quizinfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
