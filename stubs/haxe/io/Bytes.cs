// Stands in for the Haxe runtime: haxe.io.Bytes over a byte[] (strings as UTF-8).
namespace haxe.io
{
	public class Bytes
	{
		public int length;
		public byte[] b;

		Bytes(int length, byte[] b)
		{
			this.length = length;
			this.b = b;
		}

		public static Bytes alloc(int length)
		{
			return new Bytes(length, new byte[length]);
		}

		public static Bytes ofData(byte[] b)
		{
			return new Bytes(b.Length, b);
		}

		public static Bytes ofString(string s, object encoding)
		{
			return ofData(global::System.Text.Encoding.UTF8.GetBytes(s));
		}

		public string getString(int pos, int len, object encoding)
		{
			if (pos < 0 || len < 0 || pos + len > this.length)
			{
				throw new haxe.Exception("OutsideBounds");
			}
			return global::System.Text.Encoding.UTF8.GetString(this.b, pos, len);
		}

		public string toString()
		{
			return this.getString(0, this.length, null);
		}

		public override string ToString()
		{
			return this.toString();
		}
	}
}
