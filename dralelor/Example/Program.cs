using System;
using System.IO;
using Newtonsoft.Json;

// Reads one dralelor message as JSON on standard input, writes it with DataSerializer, prints the
// bytes as hex, reads them back with DataSerializer and prints the result as JSON.
static class Program
{
	static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: dotnet run --project dralelor/Example -- <MessageType> < message.json");
			return 2;
		}
		Type type = typeof(DataSerializer).Assembly.GetType("dralelor." + args[0]);
		if (type == null)
		{
			Console.Error.WriteLine("no message type dralelor." + args[0]);
			return 2;
		}
		try
		{
			object message = JsonConvert.DeserializeObject(Console.In.ReadToEnd(), type);
			DataSerializer model = new DataSerializer();
			MemoryStream stream = new MemoryStream();
			model.Serialize(stream, message);
			Console.WriteLine(BitConverter.ToString(stream.ToArray()).Replace('-', ' '));
			stream.Position = 0;
			object back = model.Deserialize(stream, null, type);
			Console.WriteLine(JsonConvert.SerializeObject(back));
			return 0;
		}
		catch (Exception e)
		{
			Console.Error.WriteLine(e.Message);
			return 1;
		}
	}
}
