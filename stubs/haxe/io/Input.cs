// Stands in for the Haxe runtime: haxe.io.Input, a byte source (see cs.io.NativeInput).
namespace haxe.io
{
	public class Input
	{
		/// <summary>
		/// Throws System.IO.EndOfStreamException at the end of the input.
		/// </summary>
		public virtual int readByte()
		{
			throw new global::System.NotImplementedException();
		}

		/// <summary>
		/// Reads up to len bytes into s at pos and returns how many were read (at least one).
		/// </summary>
		public virtual int readBytes(Bytes s, int pos, int len)
		{
			if (pos < 0 || len < 0 || pos + len > s.length)
			{
				throw new haxe.Exception("OutsideBounds");
			}
			int k = 0;
			try
			{
				while (k < len)
				{
					s.b[pos + k] = (byte)this.readByte();
					k++;
				}
			}
			catch (global::System.IO.EndOfStreamException)
			{
				if (k == 0)
				{
					throw;
				}
			}
			return k;
		}

		/// <summary>
		/// Reads up to "\n" and drops it and a "\r" before it; at the end of the input, returns
		/// what is left, or throws when nothing is.
		/// </summary>
		public virtual string readLine()
		{
			global::System.IO.MemoryStream buf = new global::System.IO.MemoryStream();
			try
			{
				int c;
				while ((c = this.readByte()) != 10)
				{
					buf.WriteByte((byte)c);
				}
			}
			catch (global::System.IO.EndOfStreamException)
			{
				if (buf.Length == 0)
				{
					throw;
				}
			}
			string s = global::System.Text.Encoding.UTF8.GetString(buf.ToArray());
			if (s.Length > 0 && s[s.Length - 1] == '\r')
			{
				s = s.Substring(0, s.Length - 1);
			}
			return s;
		}
	}
}
