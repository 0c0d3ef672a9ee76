// Stands in for the Haxe runtime: sys.net.Socket and sys.net.Host over System.Net.Sockets (IPv4
// TCP).
namespace sys.net
{
	public class Host
	{
		internal readonly global::System.Net.IPAddress address;

		/// <summary>
		/// An IPv4 address in dotted form, or a host name to resolve.
		/// </summary>
		public Host(string name)
		{
			if (!global::System.Net.IPAddress.TryParse(name, out this.address))
			{
				foreach (global::System.Net.IPAddress a in global::System.Net.Dns.GetHostAddresses(name))
				{
					if (a.AddressFamily == global::System.Net.Sockets.AddressFamily.InterNetwork)
					{
						this.address = a;
						break;
					}
				}
				if (this.address == null)
				{
					throw new haxe.Exception("Unresolved host " + name);
				}
			}
		}

		internal Host(global::System.Net.IPAddress address)
		{
			this.address = address;
		}

		public string toString()
		{
			return this.address.ToString();
		}

		public override string ToString()
		{
			return this.toString();
		}
	}

	public class Socket
	{
		public haxe.io.Input input;
		public haxe.io.Output output;
		readonly global::System.Net.Sockets.Socket sock;

		public Socket() : this(new global::System.Net.Sockets.Socket(global::System.Net.Sockets.AddressFamily.InterNetwork, global::System.Net.Sockets.SocketType.Stream, global::System.Net.Sockets.ProtocolType.Tcp))
		{
		}

		Socket(global::System.Net.Sockets.Socket sock)
		{
			this.sock = sock;
		}

		public void bind(Host host, int port)
		{
			this.sock.Bind(new global::System.Net.IPEndPoint(host.address, port));
		}

		public void listen(int connections)
		{
			this.sock.Listen(connections);
		}

		/// <summary>
		/// The next connection, with input and output over its stream.
		/// </summary>
		public Socket accept()
		{
			Socket client = new Socket(this.sock.Accept());
			global::System.Net.Sockets.NetworkStream stream = new global::System.Net.Sockets.NetworkStream(client.sock, false);
			client.input = new global::cs.io.NativeInput(stream);
			client.output = new global::cs.io.NativeOutput(stream);
			return client;
		}

		public void close()
		{
			this.sock.Close();
		}

		/// <summary>
		/// { host : Host, port : Int } of the other end.
		/// </summary>
		public object peer()
		{
			global::System.Net.IPEndPoint ep = (global::System.Net.IPEndPoint)this.sock.RemoteEndPoint;
			return new haxe.lang.DynamicObject(new int[] { 1158860648 }, new object[] { new Host(ep.Address) }, new int[] { 1247576961 }, new double[] { ep.Port });
		}
	}
}
