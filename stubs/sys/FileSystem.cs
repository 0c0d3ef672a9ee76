// Stands in for the Haxe runtime: sys.FileSystem over System.IO.
namespace sys
{
	public class FileSystem
	{
		public static bool exists(string path)
		{
			return global::System.IO.File.Exists(path) || global::System.IO.Directory.Exists(path);
		}

		public static bool isDirectory(string path)
		{
			return global::System.IO.Directory.Exists(path);
		}

		/// <summary>
		/// Names (not paths) of the files and folders in path, in ordinal order.
		/// </summary>
		public static global::Array<string> readDirectory(string path)
		{
			string[] entries = global::System.IO.Directory.GetFileSystemEntries(path);
			for (int i = 0; i < entries.Length; i++)
			{
				entries[i] = global::System.IO.Path.GetFileName(entries[i]);
			}
			global::System.Array.Sort(entries, global::System.StringComparer.Ordinal);
			return new global::Array<string>(entries);
		}

		/// <summary>
		/// { mtime } with mtime a Date in local time; throws when path doesn't exist.
		/// </summary>
		public static object stat(string path)
		{
			global::System.DateTime mtime;
			if (global::System.IO.File.Exists(path))
			{
				mtime = global::System.IO.File.GetLastWriteTime(path);
			}
			else if (global::System.IO.Directory.Exists(path))
			{
				mtime = global::System.IO.Directory.GetLastWriteTime(path);
			}
			else
			{
				throw new global::System.IO.FileNotFoundException("Path doesn't exist: " + path, path);
			}
			return new haxe.lang.DynamicObject(new int[] { 262801146 }, new object[] { new global::Date(mtime) }, new int[] { }, new double[] { });
		}
	}
}
