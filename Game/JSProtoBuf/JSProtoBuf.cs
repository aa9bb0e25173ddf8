/*
 * Exposes static Serialize and Deserialize calls that go through one shared PBSerializerWrapper.
 * The wrapper asks three serializer objects, in a fixed order, whether they handle the contract
 * type T, and hands the stream to the first that does. A type none of them claims is written as
 * nothing and read back as default(T), with no exception.
 */
using ProtoBuf.Meta;
using System.IO;

// Callers name JSProtoBuf.Serializer as a type: `using JSProtoBuf;` with a bare
// Serializer.Deserialize<T>(stream), and aliases such as `using X = JSProtoBuf.Serializer;`.
namespace JSProtoBuf
{
	public static class Serializer
	{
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

	public class PBSerializerWrapper
	{
		private PBSerializer serializer = new PBSerializer();

		private PBSerializer2 serializer2 = new PBSerializer2();

		private PBSerializer3 serializer3 = new PBSerializer3();

		public PBSerializerWrapper()
		{
		}

		/// <summary>
		/// Order matters: a type claimed by more than one serializer goes to the earliest.
		/// </summary>
		public void Serialize<T>(Stream outputStream, T instance)
		{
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

		public T Deserialize<T>(Stream inputStream)
		{
			if (this.serializer.CanSerializeContractType(typeof(T)))
			{
				// Passing null as the existing value makes the serializer create a new object,
				// which is then cast from object to T.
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
			return default(T);
		}
	}
}
