using ProtoBuf.Meta;
using System.IO;

// Token: 0x0200011F RID: 287
// Callers name JSProtoBuf.Serializer as a type: `using JSProtoBuf;` with a bare
// Serializer.Deserialize<T>(stream), and aliases such as `using X = JSProtoBuf.Serializer;`.
namespace JSProtoBuf
{
	public static class Serializer
	{
		// Token: 0x0400068F RID: 1679
		private static PBSerializerWrapper wrapper = new PBSerializerWrapper();

		public static void Serialize<T>(Stream outputStream, T instance)
		{
			Serializer.wrapper.Serialize<T>(outputStream, instance);
		}

		public static T Deserialize<T>(Stream inputStream)
		{
			return Serializer.wrapper.Deserialize<T>(inputStream);
		}
	}

	// Token: 0x02000120 RID: 288
	public class PBSerializerWrapper
	{
		// Token: 0x04000690 RID: 1680
		private PBSerializer serializer = new PBSerializer();

		// Token: 0x04000691 RID: 1681
		private PBSerializer2 serializer2 = new PBSerializer2();

		// Token: 0x04000692 RID: 1682
		private PBSerializer3 serializer3 = new PBSerializer3();

		// Token: 0x06000CAA RID: 3242 RVA: 0x00002050 File Offset: 0x00000250
		public PBSerializerWrapper()
		{
		}

		// Token: 0x06000CAB RID: 3243 RVA: 0x00045C74 File Offset: 0x00043E74
		public void Serialize<T>(Stream outputStream, T instance)
		{
			// The three models are tried in order and the first that claims T wins. If none claims
			// T, nothing is written.
			if (this.serializer.CanSerializeContractType(typeof(T)))
			{
				this.serializer.Serialize(outputStream, instance);
			}
			else if (this.serializer2.CanSerializeContractType(typeof(T)))
			{
				this.serializer2.Serialize(outputStream, instance);
			}
			else if (this.serializer3.CanSerializeContractType(typeof(T)))
			{
				this.serializer3.Serialize(outputStream, instance);
			}
		}

		// Token: 0x06000CAC RID: 3244 RVA: 0x00045CFC File Offset: 0x00043EFC
		public T Deserialize<T>(Stream inputStream)
		{
			if (this.serializer.CanSerializeContractType(typeof(T)))
			{
				// A null value asks protobuf-net to create a new instance.
				return (T)((object)this.serializer.Deserialize(inputStream, null, typeof(T)));
			}
			if (this.serializer2.CanSerializeContractType(typeof(T)))
			{
				return (T)((object)this.serializer2.Deserialize(inputStream, null, typeof(T)));
			}
			if (this.serializer3.CanSerializeContractType(typeof(T)))
			{
				return (T)((object)this.serializer3.Deserialize(inputStream, null, typeof(T)));
			}
			// If no model claims T, the stream is not read and default(T) is returned, which is
			// null for classes.
			return default(T);
		}
	}
}
