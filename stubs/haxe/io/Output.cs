// Stands in for the Haxe runtime: haxe.io.Output, a byte sink (see cs.io.NativeOutput).
namespace haxe.io
{
	public class Output
	{
		public virtual void writeByte(int c)
		{
			throw new global::System.NotImplementedException();
		}

		public virtual void writeFullBytes(Bytes s, int pos, int len)
		{
			if (pos < 0 || len < 0 || pos + len > s.length)
			{
				throw new haxe.Exception("OutsideBounds");
			}
			for (int i = 0; i < len; i++)
			{
				this.writeByte(s.b[pos + i]);
			}
		}

		public virtual void writeString(string s, object encoding)
		{
			Bytes b = Bytes.ofString(s, encoding);
			this.writeFullBytes(b, 0, b.length);
		}

		public virtual void flush()
		{
		}
	}
}
