// Stands in for the Haxe runtime: cs.io.NativeInput and NativeOutput, haxe.io Input and Output
// over a System.IO.Stream.
namespace cs.io
{
	public class NativeInput : haxe.io.Input
	{
		readonly global::System.IO.Stream stream;

		public NativeInput(global::System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public override int readByte()
		{
			int c = this.stream.ReadByte();
			if (c < 0)
			{
				throw new global::System.IO.EndOfStreamException();
			}
			return c;
		}

		public override int readBytes(haxe.io.Bytes s, int pos, int len)
		{
			if (pos < 0 || len < 0 || pos + len > s.length)
			{
				throw new haxe.Exception("OutsideBounds");
			}
			int n = this.stream.Read(s.b, pos, len);
			if (n == 0 && len > 0)
			{
				throw new global::System.IO.EndOfStreamException();
			}
			return n;
		}
	}

	public class NativeOutput : haxe.io.Output
	{
		readonly global::System.IO.Stream stream;

		public NativeOutput(global::System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public override void writeByte(int c)
		{
			this.stream.WriteByte((byte)c);
		}

		public override void writeFullBytes(haxe.io.Bytes s, int pos, int len)
		{
			if (pos < 0 || len < 0 || pos + len > s.length)
			{
				throw new haxe.Exception("OutsideBounds");
			}
			this.stream.Write(s.b, pos, len);
		}

		public override void flush()
		{
			this.stream.Flush();
		}
	}
}
