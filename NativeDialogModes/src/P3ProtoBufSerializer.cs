using System.IO;

/// <summary>
/// The game's protobuf reader and writer over the protocol's one model, DataSerializer.
/// </summary>
public static class P3ProtoBufSerializer
{
	static readonly DataSerializer model = new DataSerializer();

	public static byte[] Serialize(object message)
	{
		MemoryStream stream = new MemoryStream();
		model.Serialize(stream, message);
		return stream.ToArray();
	}

	public static T Deserialize<T>(Stream stream)
	{
		T message = (T)model.Deserialize(stream, null, typeof(T));
		UnityEngine.Debug.Log("P3ProtoBufSerializer: DataSerializer read " + typeof(T).Name);
		return message;
	}
}
