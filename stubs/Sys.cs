// Stands in for the Haxe runtime: the top-level Sys.
public class Sys
{
	/// <summary>
	/// Seconds since 1970-01-01 UTC.
	/// </summary>
	public static double time()
	{
		return (global::System.DateTime.UtcNow.Ticks - global::Date.epochTicks) / 10000000.0;
	}

	/// <summary>
	/// The command-line arguments without the program path; a new array each call.
	/// </summary>
	public static global::Array<string> args()
	{
		string[] all = global::System.Environment.GetCommandLineArgs();
		string[] rest = new string[all.Length > 0 ? all.Length - 1 : 0];
		global::System.Array.Copy(all, all.Length - rest.Length, rest, 0, rest.Length);
		return new global::Array<string>(rest);
	}

	public static int getChar(bool echo)
	{
		if (global::System.Console.IsInputRedirected)
		{
			return global::System.Console.Read();
		}
		return global::System.Console.ReadKey(!echo).KeyChar;
	}

	public static string programPath()
	{
		return typeof(Sys).Assembly.Location;
	}

	public static string systemName()
	{
		if (global::System.OperatingSystem.IsWindows())
		{
			return "Windows";
		}
		if (global::System.OperatingSystem.IsMacOS())
		{
			return "Mac";
		}
		if (global::System.OperatingSystem.IsLinux())
		{
			return "Linux";
		}
		return "BSD";
	}
}
