// Stands in for the Haxe runtime: haxe.crypto Sha256, Crc32, Adler32 and Base64.
namespace haxe.crypto
{
	public class Sha256
	{
		/// <summary>
		/// SHA-256 of the UTF-8 text, as 64 lowercase hex digits.
		/// </summary>
		public static string encode(string s)
		{
			byte[] hash = global::System.Security.Cryptography.SHA256.HashData(global::System.Text.Encoding.UTF8.GetBytes(s));
			return global::System.Convert.ToHexString(hash).ToLowerInvariant();
		}
	}

	/// <summary>
	/// CRC-32 (polynomial 0xEDB88320). crc holds the running value, starting at all ones; the
	/// checksum is crc ^ -1. Callers may fold bytes into crc themselves.
	/// </summary>
	public class Crc32
	{
		public int crc;

		public Crc32()
		{
			this.crc = -1;
		}

		public static int make(haxe.io.Bytes data)
		{
			unchecked
			{
				uint c = 0xFFFFFFFF;
				for (int i = 0; i < data.length; i++)
				{
					c ^= data.b[i];
					for (int k = 0; k < 8; k++)
					{
						c = (c & 1) != 0 ? (c >> 1) ^ 0xEDB88320 : c >> 1;
					}
				}
				return (int)(c ^ 0xFFFFFFFF);
			}
		}
	}

	public class Adler32
	{
		public static int make(haxe.io.Bytes data)
		{
			int a = 1;
			int b = 0;
			for (int i = 0; i < data.length; i++)
			{
				a = (a + data.b[i]) % 65521;
				b = (b + a) % 65521;
			}
			return (b << 16) | a;
		}
	}

	public class Base64
	{
		/// <summary>
		/// Standard Base64; complement (default true) keeps the "=" padding.
		/// </summary>
		public static string encode(haxe.io.Bytes bytes, haxe.lang.Null<bool> complement)
		{
			string s = global::System.Convert.ToBase64String(bytes.b, 0, bytes.length);
			if (complement.hasValue && !complement.value)
			{
				s = s.TrimEnd('=');
			}
			return s;
		}
	}
}
