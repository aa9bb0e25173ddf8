using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using game.net;
using game.net.data.CtoS;
using Xunit;

// The rows and the server clock live in statics shared with other test classes.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The client core: tcp_client against a socket on this machine.
public class CoreTests
{
	// A frame as the server writes it: little-endian body size, then op, then the body.
	static byte[] Frame(ushort op, string body, uint sizeHighBits = 0)
	{
		byte[] data = Encoding.UTF8.GetBytes(body);
		MemoryStream frame = new MemoryStream();
		BinaryWriter w = new BinaryWriter(frame);
		w.Write((uint)data.Length | sizeHighBits);
		w.Write(op);
		w.Write(data);
		return frame.ToArray();
	}

	// Runs the client's per-frame poll until done holds or five seconds pass.
	static void Pump(tcp_client client, Func<bool> done)
	{
		DateTime until = DateTime.UtcNow.AddSeconds(5);
		while (!done() && DateTime.UtcNow < until)
		{
			client.Run();
			Thread.Sleep(5);
		}
	}

	static byte[] ReadExactly(NetworkStream stream, int count)
	{
		byte[] buf = new byte[count];
		int got = 0;
		while (got < count)
			got += stream.Read(buf, got, count - got);
		return buf;
	}

	[Fact]
	public void Frames_are_cut_by_their_header_however_the_reads_fall()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		tcp_client client = new tcp_client();
		List<string> got = new List<string>();
		client.handler_add(0x101, (stream, arg) => got.Add(Encoding.UTF8.GetString(stream.ToArray())));
		client.connect(IPAddress.Loopback.ToString(), ((IPEndPoint)listener.LocalEndpoint).Port);
		using (TcpClient peer = listener.AcceptTcpClient())
		{
			NetworkStream server = peer.GetStream();

			// Two frames in one write; the bits above 24 in the first size are not part of it.
			List<byte> two = new List<byte>(Frame(0x101, "one", 0x7F000000));
			two.AddRange(Frame(0x101, "two"));
			server.Write(two.ToArray(), 0, two.Count);
			Pump(client, () => got.Count == 2);

			// One frame over two writes, the header itself cut.
			byte[] three = Frame(0x101, "three");
			server.Write(three, 0, 4);
			server.Flush();
			Thread.Sleep(200);
			server.Write(three, 4, three.Length - 4);
			Pump(client, () => got.Count == 3);
		}
		client.Disconnect();
		listener.Stop();

		Assert.Equal(new[] { "one", "two", "three" }, got);
	}

	[Fact]
	public void A_handler_added_stays_while_one_given_to_Send_answers_once()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		tcp_client client = new tcp_client();
		int stays = 0;
		List<string> answers = new List<string>();
		client.handler_add(0x201, (stream, arg) => stays++);
		client.connect(IPAddress.Loopback.ToString(), ((IPEndPoint)listener.LocalEndpoint).Port);
		using (TcpClient peer = listener.AcceptTcpClient())
		{
			NetworkStream server = peer.GetStream();
			CSCampaignEnter_0x401 pkt = new CSCampaignEnter_0x401();
			pkt.idcampaign = 7;
			client.Send(GameMsgID.Message_ID_CS_CAMPAIGN_ENTER, pkt, (stream, arg) => answers.Add(Encoding.UTF8.GetString(stream.ToArray()) + arg), "!");

			// The request arrives as header and body, the size counting the body alone.
			BinaryReader header = new BinaryReader(new MemoryStream(ReadExactly(server, 6)));
			uint size = header.ReadUInt32();
			Assert.Equal((ushort)0x401, header.ReadUInt16());
			CSCampaignEnter_0x401 sent = JSProtoBuf.Serializer.Deserialize<CSCampaignEnter_0x401>(new MemoryStream(ReadExactly(server, (int)size)));
			Assert.Equal(7u, sent.idcampaign);

			List<byte> replies = new List<byte>();
			replies.AddRange(Frame(0x401, "first"));
			replies.AddRange(Frame(0x201, "a"));
			replies.AddRange(Frame(0x401, "second"));
			replies.AddRange(Frame(0x201, "b"));
			server.Write(replies.ToArray(), 0, replies.Count);
			Pump(client, () => stays == 2);
			for (int i = 0; i < 10; i++)
				client.Run();
		}
		client.Disconnect();
		listener.Stop();

		Assert.Equal(new[] { "first!" }, answers);
		Assert.Equal(2, stays);
	}
}
