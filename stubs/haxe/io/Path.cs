// Stands in for the Haxe runtime: haxe.io.Path (path strings split into directory, file and
// extension; either slash separates).
namespace haxe.io
{
	public class Path
	{
		string dir;
		string file;
		string ext;
		bool backslash;

		Path(string path)
		{
			if (path == "." || path == "..")
			{
				this.dir = path;
				this.file = "";
				return;
			}
			int c1 = path.LastIndexOf('/');
			int c2 = path.LastIndexOf('\\');
			if (c1 < c2)
			{
				this.dir = path.Substring(0, c2);
				path = path.Substring(c2 + 1);
				this.backslash = true;
			}
			else if (c2 < c1)
			{
				this.dir = path.Substring(0, c1);
				path = path.Substring(c1 + 1);
			}
			int cp = path.LastIndexOf('.');
			if (cp != -1)
			{
				this.ext = path.Substring(cp + 1);
				this.file = path.Substring(0, cp);
			}
			else
			{
				this.file = path;
			}
		}

		string text()
		{
			return (this.dir == null ? "" : this.dir + (this.backslash ? "\\" : "/")) + this.file + (this.ext == null ? "" : "." + this.ext);
		}

		public static string withoutExtension(string path)
		{
			Path p = new Path(path);
			p.ext = null;
			return p.text();
		}

		public static string withoutDirectory(string path)
		{
			Path p = new Path(path);
			p.dir = null;
			return p.text();
		}

		/// <summary>
		/// "" when there is no directory part, e.g. for "a.txt".
		/// </summary>
		public static string directory(string path)
		{
			Path p = new Path(path);
			return p.dir == null ? "" : p.dir;
		}

		public static string @extension(string path)
		{
			Path p = new Path(path);
			return p.ext == null ? "" : p.ext;
		}

		public static string withExtension(string path, string ext)
		{
			Path p = new Path(path);
			p.ext = ext;
			return p.text();
		}

		/// <summary>
		/// Joins the non-empty parts with "/" and normalizes the result.
		/// </summary>
		public static string join(global::Array<string> paths)
		{
			string path = null;
			for (int i = 0; i < paths.length; i++)
			{
				string part = paths[i];
				if (part == null || part == "")
				{
					continue;
				}
				path = path == null ? part : addTrailingSlash(path) + part;
			}
			return path == null ? "" : normalize(path);
		}

		/// <summary>
		/// Backslashes become "/", "." and "dir/.." parts go, repeated slashes and a trailing
		/// slash are dropped; e.g. "a\\b/../c//d/" gives "a/c/d".
		/// </summary>
		public static string normalize(string path)
		{
			path = path.Replace('\\', '/');
			if (path == "/")
			{
				return "/";
			}
			global::System.Collections.Generic.List<string> target = new global::System.Collections.Generic.List<string>();
			foreach (string token in path.Split('/'))
			{
				if (token == ".." && target.Count > 0 && target[target.Count - 1] != "..")
				{
					target.RemoveAt(target.Count - 1);
				}
				else if (token == "")
				{
					if (target.Count > 0 || (path.Length > 0 && path[0] == '/'))
					{
						target.Add(token);
					}
				}
				else if (token != ".")
				{
					target.Add(token);
				}
			}
			string tmp = string.Join("/", target);
			global::System.Text.StringBuilder acc = new global::System.Text.StringBuilder();
			bool colon = false;
			bool slashes = false;
			foreach (char c in tmp)
			{
				if (c == ':')
				{
					acc.Append(':');
					colon = true;
				}
				else if (c == '/' && !colon)
				{
					slashes = true;
				}
				else
				{
					colon = false;
					if (slashes)
					{
						acc.Append('/');
						slashes = false;
					}
					acc.Append(c);
				}
			}
			return acc.ToString();
		}

		public static string addTrailingSlash(string path)
		{
			if (path.Length == 0)
			{
				return "/";
			}
			int c1 = path.LastIndexOf('/');
			int c2 = path.LastIndexOf('\\');
			if (c1 < c2)
			{
				return c2 != path.Length - 1 ? path + "\\" : path;
			}
			return c1 != path.Length - 1 ? path + "/" : path;
		}
	}
}
