// Stand-in for the game's items backend: an HTTP server on 127.0.0.1 that keeps each device's items
// text in memory. POST /updateitems.php (id, items) stores it; POST /getitems.php (id) returns it,
// empty when none. The game reaches it through http_proxy=http://127.0.0.1:PORT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class ItemsServer
{
	readonly TcpListener listener;
	readonly Dictionary<string, string> itemsById = new Dictionary<string, string>();

	public ItemsServer(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

	public void Stop() { listener.Stop(); }

	public static void Main(string[] args)
	{
		var server = new ItemsServer(args.Length > 0 ? int.Parse(args[0]) : 8080);
		Console.WriteLine("Items server on 127.0.0.1:" + server.Port + "; Ctrl+C stops it.");
		Thread.Sleep(Timeout.Infinite);
	}

	void Serve()
	{
		try
		{
			while (true)
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					try { Answer(client.GetStream()); }
					catch (IOException) { }
				}
			}
		}
		catch (SocketException) { }
		catch (ObjectDisposedException) { }
	}

	void Answer(NetworkStream stream)
	{
		var reader = new StreamReader(stream, Encoding.UTF8);
		string[] requestLine = reader.ReadLine().Split(' ');
		int length = 0;
		for (string header = reader.ReadLine(); !string.IsNullOrEmpty(header); header = reader.ReadLine())
			if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(header.Substring(15).Trim());
		var body = new char[length];
		for (int read = 0; read < length; ) read += reader.Read(body, read, length - read);
		Dictionary<string, string> form = ParseForm(new string(body));

		string path = new Uri(new Uri("http://localhost"), requestLine[1]).AbsolutePath;
		string id = form.ContainsKey("id") ? form["id"] : "";
		string status = "200 OK", text = "";
		lock (itemsById)
		{
			if (requestLine[0] == "POST" && path == "/updateitems.php") itemsById[id] = form.ContainsKey("items") ? form["items"] : "";
			else if (requestLine[0] == "POST" && path == "/getitems.php") text = itemsById.ContainsKey(id) ? itemsById[id] : "";
			else status = "404 Not Found";
		}
		byte[] content = Encoding.UTF8.GetBytes(text);
		byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/plain\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
		stream.Write(head, 0, head.Length);
		stream.Write(content, 0, content.Length);
	}

	static Dictionary<string, string> ParseForm(string body)
	{
		var form = new Dictionary<string, string>();
		foreach (string pair in body.Split('&'))
		{
			int equals = pair.IndexOf('=');
			if (equals > 0) form[Uri.UnescapeDataString(pair.Substring(0, equals))] = Uri.UnescapeDataString(pair.Substring(equals + 1).Replace('+', ' '));
		}
		return form;
	}
}
