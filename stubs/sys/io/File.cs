// Stands in for the Haxe runtime: sys.io.File over System.IO.
namespace sys.io
{
	public class File
	{
		/// <summary>
		/// The file's text; a UTF-8 byte order mark is dropped.
		/// </summary>
		public static string getContent(string path)
		{
			return global::System.IO.File.ReadAllText(path);
		}

		public static haxe.io.Bytes getBytes(string path)
		{
			return haxe.io.Bytes.ofData(global::System.IO.File.ReadAllBytes(path));
		}
	}
}
