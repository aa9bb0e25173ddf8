/*
 * Server-to-client protobuf-net message with one required Quiz under field 1. The field is null
 * until it is set or read.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCStartQuiz_0x138")]
	public class SCStartQuiz_0x138 : IExtensible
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
