/*
 * A single-threaded HTTP server lets running game clients fetch project data on demand. Startup
 * parses the arguments and finds a .gmx or .yyp project file. It loads that project through
 * GmlLiveData, binds a listening socket, and then serves one request per accepted connection.
 * handle routes each request to handleInit, which registers a LiveClient and returns the full
 * project data, or to handleUpdate, which returns what changed for a known client. Shared static
 * fields carry the status code, the cached init response, the client registry and the one-line
 * console status text between these methods.
 */
using haxe.root;

namespace live.server
{
	public class GmlLiveServer : haxe.lang.HxObject
	{
		/// <summary>
		/// Starts at -1; main_1 sets 5100 before reading arguments, and the user can change it if
		/// binding fails.
		/// </summary>
		public static int port;
		/// <summary>
		/// Idle limit in seconds before a client is dropped from clientList by the sweep in the
		/// accept loop.
		/// </summary>
		public static double timeout;
		public static string password;
		public static string project;
		public static string runtimePath;
		/// <summary>
		/// HTTP status of the request in progress. handle resets it to 200 and error overwrites it,
		/// so callers read it after the handler returns instead of using a return code.
		/// </summary>
		public static int status;
		public static string statusHint;
		/// <summary>
		/// Serialized response of the last successful init. Any request other than init clears it.
		/// </summary>
		public static string initCache;
		/// <summary>
		/// Text currently shown on the console status line, kept so eraseStateText knows how many
		/// characters to blank.
		/// </summary>
		public static string __stateText;
		/// <summary>
		/// Clients keyed by guid, used by handleUpdate to find a session.
		/// </summary>
		public static haxe.ds.StringMap<object> clientMap;
		/// <summary>
		/// The same clients in registration order, used for the timeout sweep and the status line.
		/// </summary>
		public static Array<object> clientList;
		/// <summary>
		/// Captures everything before a trailing "datafiles" segment, optionally followed by one
		/// more path segment and a slash. For example, "C:/game/datafiles/sub" yields "C:/game/".
		/// </summary>
		public static EReg findProject_rx1;
		
		
		/// <summary>
		/// Process entry point. It initializes the runtime, runs the server, and then drains any
		/// queued thread events.
		/// </summary>
		public static void Main()
		{
			global::cs.Boot.init();
			main();
			global::sys.thread._Thread.Thread_Impl_.processEvents();
		}
		
		
		static GmlLiveServer()
		{
			port = -1;
			timeout = 60d;
			password = null;
			project = null;
			runtimePath = null;
			initCache = null;
			__stateText = "";
			clientMap = new haxe.ds.StringMap<object>();
			clientList = new Array<object>(new object[0]);
			findProject_rx1 = new EReg("^(.+)datafiles(?:[\\\\/][^\\\\/]+)?[\\\\/]?$", "g");
		}
		
		
		public GmlLiveServer(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GmlLiveServer()
		{
			__hx_ctor_live_server_GmlLiveServer(this);
		}
		
		
		protected static void __hx_ctor_live_server_GmlLiveServer(GmlLiveServer __hx_this)
		{
		}
		
		
		/// <summary>
		/// Returns a file's modification time as milliseconds since the Unix epoch in UTC, or 0 if
		/// stat fails. Ticks are 100 ns units, so dividing by 10000 gives ms: a one-second
		/// difference of 10,000,000 ticks becomes 1000.
		/// </summary>
		public static double timeOf(string path)
		{
			double result;
			try
			{
				Date modified = (Date)haxe.lang.Runtime.getField(global::sys.FileSystem.stat(path), "mtime", 262801146, true);
				result = (global::System.TimeZone.CurrentTimeZone.ToUniversalTime(modified.date).Ticks - Date.epochTicks) / 10000d;
			}
			catch (global::System.Exception ex)
			{
				haxe.NativeStackTrace.exception = ex;
				result = 0d;
			}
			return result;
		}
		
		
		/// <summary>
		/// Records the status and hint for the accept loop to log and send, and returns an empty
		/// body so handlers can write "return error(...)".
		/// </summary>
		public static string error(int code, string hint)
		{
			status = code;
			statusHint = hint;
			return "";
		}
		
		
		/// <summary>
		/// Parses only the request line. For example, "GET /init?password=x&amp;config=Debug
		/// HTTP/1.1\r\n..." is cut at "\r", the action becomes "init", and the query becomes
		/// "password=x&amp;config=Debug". Every failure path, including exceptions, returns through
		/// error, so status always reflects the outcome.
		/// </summary>
		public static string handle(string req, global::sys.net.Socket client, string origin)
		{
			try
			{
				status = 200;
				// Everything from the first carriage return onward is discarded, so headers and
				// body are never examined.
				int lineEnd = haxe.lang.StringExt.indexOf(req, "\r", default(haxe.lang.Null<int>));
				if (lineEnd >= 0)
				{
					req = haxe.lang.StringExt.substring(req, 0, new haxe.lang.Null<int>(lineEnd, true));
				}
				if (!req.StartsWith("GET /"))
				{
					return error(405, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("expected a GET request, got `", req), "`"));
				}
				int queryStart = haxe.lang.StringExt.indexOf(req, "?", default(haxe.lang.Null<int>));
				if (queryStart < 0)
				{
					return error(405, "expected ?params in a request");
				}
				// The query runs from just past "?" up to the space before the HTTP version.
				string query = haxe.lang.StringExt.substring(req, queryStart + 1, default(haxe.lang.Null<int>));
				int sep = haxe.lang.StringExt.indexOf(query, " ", default(haxe.lang.Null<int>));
				if (sep >= 0)
				{
					query = haxe.lang.StringExt.substring(query, 0, new haxe.lang.Null<int>(sep, true));
				}
				haxe.ds.StringMap<string> parameters = new haxe.ds.StringMap<string>();
				if (query != "")
				{
					Array<string> pairs = haxe.lang.StringExt.split(query, "&");
					int index = 0;
					while (index < pairs.length)
					{
						string pair = pairs[index];
						index++;
						sep = haxe.lang.StringExt.indexOf(pair, "=", default(haxe.lang.Null<int>));
						// A pair without "=" is stored with an empty value, so a flag such as
						// "noscripts" still shows up as present.
						if (sep >= 0)
						{
							parameters.@set(StringTools.htmlUnescape(haxe.lang.StringExt.substring(pair, 0, new haxe.lang.Null<int>(sep, true))), StringTools.htmlUnescape(haxe.lang.StringExt.substring(pair, sep + 1, default(haxe.lang.Null<int>))));
						}
						else
						{
							parameters.@set(StringTools.htmlUnescape(pair), "");
						}
					}
				}
				// Set after the query is parsed, so the peer address always overrides any
				// client-supplied "origin" parameter.
				parameters.@set("origin", origin);
				// The action is the text between "GET /" (5 characters) and "?".
				string action = haxe.lang.StringExt.substring(req, 5, new haxe.lang.Null<int>(queryStart, true));
				if (action == "init")
				{
					// When a cached init exists, only the password is rechecked. The cached JSON,
					// including the earlier client guid, is returned, and no new client is
					// registered.
					if (initCache != null)
					{
						if (haxe.lang.Runtime.toString(parameters.@get("password").toDynamic()) != password)
						{
							return error(401, "password mismatch");
						}
						return initCache;
					}
					string response = handleInit(parameters);
					// Only a successful response is cached, so a password failure does not block a
					// later correct init.
					if (status == 200)
					{
						initCache = response;
					}
					return response;
				}
				// Any non-init request invalidates the cache, so the next init reloads project
				// data and creates a fresh client.
				initCache = null;
				if (action == "update")
				{
					return handleUpdate(parameters);
				}
				return error(404, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("unknown action \"", action), "\""));
			}
			catch (global::System.Exception ex)
			{
				haxe.NativeStackTrace.exception = ex;
				object caught = haxe.Exception.caught(ex).unwrap();
				return error(500, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("an error occurred: ", Std.@string(caught)), haxe._CallStack.CallStack_Impl_.toString(haxe._CallStack.CallStack_Impl_.exceptionStack(default(haxe.lang.Null<bool>)))));
			}
		}
		
		
		/// <summary>
		/// Checks the password, reloads the project with the requested config (default "Default"),
		/// and registers a new LiveClient in both clientMap and clientList. It runs the client's
		/// first update and returns one JSON object combining that update's files with the global
		/// project tables and the new guid.
		/// </summary>
		public static string handleInit(haxe.ds.StringMap<string> parameters)
		{
			if (haxe.lang.Runtime.toString(parameters.@get("password").toDynamic()) != password)
			{
				return error(401, "password mismatch");
			}
			string config;
			if (!parameters.exists("config"))
			{
				config = "Default";
			}
			else
			{
				config = haxe.lang.Runtime.toString(parameters.@get("config").toDynamic());
			}
			// The version parameter is parsed as an integer, and anything below 106 only prints a
			// warning; the request still proceeds.
			bool upToDate = parameters.exists("version") && Std.parseInt(haxe.lang.Runtime.toString(parameters.@get("version").toDynamic())).value >= 106;
			if (!upToDate)
			{
				global::System.Console.WriteLine((object)"WARNING: Outdated GMLive extension detected. Consider updating!");
			}
			setStateText(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("[", haxe.lang.Runtime.toString(parameters.@get("origin").toDynamic())), "] preparing..."));
			double started = Sys.time();
			// Project data is reloaded on every uncached init, and clients share it through
			// GmlLiveData's static lists.
			GmlLiveData.load(project, config);
			string clientOrigin = haxe.lang.Runtime.toString(parameters.@get("origin").toDynamic());
			string clientRuntime = haxe.lang.Runtime.toString(parameters.@get("runtime").toDynamic());
			LiveClient client = new LiveClient(clientOrigin, clientRuntime, haxe.lang.Runtime.toString(parameters.@get("buildDate").toDynamic()));
			clientMap.@set(client.guid, client);
			clientList.push(client);
			setStateText(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("[", Std.@string(client)), "] updating..."));
			object update = client.update(parameters);
			// Only the "files" list is taken from the initial update. Other update fields are not
			// copied into the init response.
			Array<object> files = (Array<object>)Array<object>.__hx_cast<object>((Array)haxe.lang.Runtime.getField(update, "files", 10018423, true));
			// If "noscripts" is present with any value, even an empty one, the script list is
			// replaced by an empty array.
			Array<string> scripts = haxe.lang.Runtime.toString(parameters.@get("noscripts").toDynamic()) != null ? new Array<string>(new string[0]) : GmlLiveData.scriptPairs;
			// Each hash keys the value at the same position in fieldValues. The first is the hash
			// that getField pairs with "files".
			int[] fieldHashes = new int[] { 10018423, 339281328, 499526101, 753138696, 814455527, 1148067209, 1602650542, 1887909458, 2040897831 };
			object[] fieldValues = new object[]
			{
				files,
				GmlLiveData.globalList,
				GmlLiveData.animCurves,
				scripts,
				GmlLiveData.macroPairs,
				client.guid,
				GmlLiveData.shaders,
				GmlLiveData.enumList,
				GmlLiveData.enumNames
			};
			// A numeric field holding 106, the same protocol number checked against "version" and
			// printed at startup.
			int[] numberHashes = new int[] { 2096228120 };
			double[] numberValues = new double[] { 106d };
			object result = new haxe.lang.DynamicObject(fieldHashes, fieldValues, numberHashes, numberValues);
			// The status line is cleared before the "ready" message so the two do not share a
			// console line.
			eraseStateText();
			global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(Std.@string(client), " ready! "), GmlLiveData.getStats()), ". Took "), haxe.lang.Runtime.toString((object)(int)((Sys.time() - started) * 1000d))), "ms."));
			return haxe.format.JsonPrinter.print(result, null, null);
		}
		
		
		/// <summary>
		/// Resolves the session from the "guid" parameter, refreshes the client's origin, and asks
		/// the client for its changes. The result is serialized as-is. If any of the six change
		/// lists is non-empty, their names are logged on one line. The client's time is then
		/// refreshed so the timeout sweep keeps it.
		/// </summary>
		public static string handleUpdate(haxe.ds.StringMap<string> parameters)
		{
			string guid = haxe.lang.Runtime.toString(parameters.@get("guid").toDynamic());
			if (guid == null)
			{
				// Both session failures use 401, the same code as a password mismatch.
				return error(401, "no session GUID");
			}
			LiveClient client = (LiveClient)clientMap.@get(guid).value;
			if (client == null)
			{
				return error(401, "unknown session ID (did you re-open the server while the game is running?)");
			}
			client.origin = haxe.lang.Runtime.toString(parameters.@get("origin").toDynamic());
			double started = Sys.time();
			object update = client.update(parameters);
			Array<object> files = (Array<object>)Array<object>.__hx_cast<object>((Array)haxe.lang.Runtime.getField(update, "files", 10018423, true));
			Array<object> sprites = (Array<object>)Array<object>.__hx_cast<object>((Array)haxe.lang.Runtime.getField(update, "sprites", 1602922702, true));
			Array<object> rooms = (Array<object>)Array<object>.__hx_cast<object>((Array)haxe.lang.Runtime.getField(update, "rooms", 1835100664, true));
			Array<object> shaders = (Array<object>)Array<object>.__hx_cast<object>((Array)haxe.lang.Runtime.getField(update, "shadersUpd", 1342447771, true));
			Array<object> paths = (Array<object>)Array<object>.__hx_cast<object>((Array)haxe.lang.Runtime.getField(update, "pathsUpd", 1460307739, true));
			Array<object> includedFiles = (Array<object>)Array<object>.__hx_cast<object>((Array)haxe.lang.Runtime.getField(update, "incFilesUpd", 1660288624, true));
			// Serialized before the logging below, so the response is exactly what update
			// returned.
			string json = haxe.format.JsonPrinter.print(update, null, null);
			if (files.length + sprites.length + rooms.length + shaders.length + paths.length + includedFiles.length > 0)
			{
				global::System.Console.Write((object)haxe.lang.Runtime.concat(Std.@string(client), " updated "));
				// Shared across all six loops so commas fall between items from different lists
				// too. For example, one file "a" and one sprite "b" print "a, b".
				bool separate = false;
				int index = 0;
				while (index < files.length)
				{
					object item = files[index];
					index++;
					if (separate)
					{
						global::System.Console.Write((object)", ");
					}
					else
					{
						separate = true;
					}
					global::System.Console.Write(haxe.lang.Runtime.getField(item, "name", 1224700491, true));
				}
				index = 0;
				while (index < sprites.length)
				{
					object item = sprites[index];
					index++;
					if (separate)
					{
						global::System.Console.Write((object)", ");
					}
					else
					{
						separate = true;
					}
					global::System.Console.Write(haxe.lang.Runtime.getField(item, "name", 1224700491, true));
				}
				index = 0;
				while (index < rooms.length)
				{
					object item = rooms[index];
					index++;
					if (separate)
					{
						global::System.Console.Write((object)", ");
					}
					else
					{
						separate = true;
					}
					global::System.Console.Write(haxe.lang.Runtime.getField(item, "name", 1224700491, true));
				}
				index = 0;
				while (index < shaders.length)
				{
					object item = shaders[index];
					index++;
					if (separate)
					{
						global::System.Console.Write((object)", ");
					}
					else
					{
						separate = true;
					}
					global::System.Console.Write(haxe.lang.Runtime.getField(item, "name", 1224700491, true));
				}
				index = 0;
				while (index < paths.length)
				{
					object item = paths[index];
					index++;
					if (separate)
					{
						global::System.Console.Write((object)", ");
					}
					else
					{
						separate = true;
					}
					global::System.Console.Write(haxe.lang.Runtime.getField(item, "name", 1224700491, true));
				}
				index = 0;
				while (index < includedFiles.length)
				{
					object item = includedFiles[index];
					index++;
					if (separate)
					{
						global::System.Console.Write((object)", ");
					}
					else
					{
						separate = true;
					}
					// Included files are logged by their "path" field, unlike the other lists,
					// which use "name".
					global::System.Console.Write(haxe.lang.Runtime.getField(item, "path", 1246881189, true));
				}
				global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(" (", haxe.lang.Runtime.toString((object)(int)((Sys.time() - started) * 1000d))), "ms)."));
			}
			// Runs whether or not anything changed, so polling alone keeps a client alive.
			client.updateTime();
			return json;
		}
		
		
		/// <summary>
		/// Returns the cursor to the line start with CR, overwrites the old text with as many
		/// spaces as it had characters, then returns again. The next console write then starts on a
		/// blank line.
		/// </summary>
		public static void eraseStateText()
		{
			int length = __stateText.Length;
			haxe.io.Output output = new global::cs.io.NativeOutput(global::System.Console.OpenStandardOutput());
			output.writeByte(13);
			for (int i = 0; i < length; i++)
			{
				output.writeByte(32);
			}
			output.writeByte(13);
			__stateText = "";
		}
		
		
		/// <summary>
		/// Erases any previous status first, because writing over a longer old string would leave
		/// its tail visible.
		/// </summary>
		public static void setStateText(string s)
		{
			if (__stateText != "")
			{
				eraseStateText();
			}
			// Caps the visible text at 78 characters plus "_": a 100-character string becomes 79
			// characters.
			if (s.Length > 78)
			{
				s = haxe.lang.Runtime.concat(haxe.lang.StringExt.substr(s, 0, new haxe.lang.Null<int>(78, true)), "_");
			}
			__stateText = s;
			global::System.Console.Write((object)s);
		}
		
		
		/// <summary>
		/// Builds a line such as "0 clients.", "1 client: abc|12:00" or "2 clients: ..." from each
		/// client's guidTrail and timeStr, then shows it as the status line.
		/// </summary>
		public static void printStateText()
		{
			int count = clientList.length;
			global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();
			text.Append(Std.@string((object)count));
			text.Append(" client");
			if (count != 1)
			{
				text.Append("s");
			}
			if (count > 0)
			{
				text.Append(":");
				Array<object> clients = clientList;
				int index = 0;
				while (index < clients.length)
				{
					LiveClient client = (LiveClient)clients[index];
					index++;
					text.Append(" ");
					text.Append(Std.@string(client.guidTrail));
					text.Append("|");
					text.Append(Std.@string(client.timeStr));
				}
			}
			else
			{
				text.Append(".");
			}
			setStateText(text.ToString());
		}
		
		
		/// <summary>
		/// Returns the first non-directory entry whose extension is .gmx or .yyp, in
		/// case-insensitive order of readDirectory. A path inside a datafiles folder is first
		/// mapped back to the folder above it. Returns null when nothing matches or the directory
		/// cannot be read, and the error is printed.
		/// </summary>
		public static string findProject(string path)
		{
			try
			{
				if (findProject_rx1.match(path))
				{
					path = findProject_rx1.matched(1);
				}
				Array<string> names = global::sys.FileSystem.readDirectory(path);
				int index = 0;
				while (index < names.length)
				{
					string name = names[index];
					index++;
					string fullPath = haxe.io.Path.join(new Array<string>(new string[] { path, name }));
					if (!global::sys.FileSystem.isDirectory(fullPath))
					{
						string ext = haxe.io.Path.@extension(name).ToLowerInvariant();
						if (ext == "gmx" || ext == "yyp")
						{
							return fullPath;
						}
					}
				}
			}
			catch (global::System.Exception ex)
			{
				haxe.NativeStackTrace.exception = ex;
				object caught = haxe.Exception.caught(ex).unwrap();
				global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("An error occurred while looking for project files in `", path), "`: "), Std.@string(caught)), haxe._CallStack.CallStack_Impl_.toString(haxe._CallStack.CallStack_Impl_.exceptionStack(default(haxe.lang.Null<bool>)))));
			}
			return null;
		}
		
		
		/// <summary>
		/// Blocks on one keypress so a console window opened for this process stays visible after a
		/// message.
		/// </summary>
		public static void readKey()
		{
			global::System.Console.WriteLine((object)"Press any key to exit!");
			Sys.getChar(false);
		}
		
		
		/// <summary>
		/// Errors from setting the console title are swallowed, because some hosts have no settable
		/// title.
		/// </summary>
		public static void setTitle(string title)
		{
			try
			{
				global::System.Console.Title = title;
			}
			catch (global::System.Exception ex)
			{
				haxe.NativeStackTrace.exception = ex;
			}
		}
		
		
		/// <summary>
		/// Runs startup and then the accept loop, which never exits on its own; it returns early
		/// only when no project is found or the user declines to pick a new port.
		/// </summary>
		public static void main_1()
		{
			global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Starting up... (protocol version: ", haxe.lang.Runtime.toString((object)106)), "; compiled at "), "Mar 23, 2024"), ")"));
			Array<string> args = Sys.args();
			// These defaults replace the static initializer values before the flags below are
			// read.
			password = "";
			port = 5100;
			int argIndex = 0;
			// Each recognized flag removes itself and its value from args and restarts at the same
			// index, so after the loop args holds only positional entries. The first of these is
			// the project path.
			while (argIndex < args.length)
			{
				string arg = args[argIndex];
				if (arg != null)
				{
					switch (arg)
					{
						case "--password":
							password = args[argIndex + 1];
							args.spliceVoid(argIndex, 2);
							continue;
						case "--port":
							port = Std.parseInt(args[argIndex + 1]).value;
							args.spliceVoid(argIndex, 2);
							continue;
						case "--runtimePath":
							runtimePath = args[argIndex + 1];
							args.spliceVoid(argIndex, 2);
							continue;
						case "--timeout":
							timeout = Std.parseFloat(args[argIndex + 1]);
							args.spliceVoid(argIndex, 2);
							continue;
					}
				}
				argIndex++;
			}
			project = haxe.lang.Runtime.toString(args.shift().toDynamic());
			if (project == null)
			{
				// With no path given, the working directory and then the executable's directory
				// are searched, stopping at the first hit.
				Array<string> searchDirs = new Array<string>(new string[]
				{
					haxe.io.Path.addTrailingSlash(global::System.IO.Directory.GetCurrentDirectory()),
					haxe.io.Path.directory(Sys.programPath())
				});
				int dirIndex = 0;
				while (dirIndex < searchDirs.length)
				{
					string dir = searchDirs[dirIndex];
					dirIndex++;
					if (dir != null && dir != "")
					{
						project = findProject(dir);
						if (project != null)
						{
							break;
						}
					}
				}
			}
			bool isWindows = Sys.systemName() == "Windows";
			if (project == null)
			{
				if (isWindows)
				{
					global::System.Console.WriteLine((object)"Drag a .gmx/.yyp onto gmlive-server.exe to start the server.");
				}
				else
				{
					global::System.Console.WriteLine((object)"Do `gmlive-server path/to/project.yyp` to start the server.");
				}
				readKey();
				return;
			}
			if (!global::sys.FileSystem.exists(project))
			{
				global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Couldn't find `", project), "`."));
				readKey();
				return;
			}
			// A directory argument is searched directly with findProject.
			if (global::sys.FileSystem.isDirectory(project))
			{
				string found = findProject(project);
				if (found == null)
				{
					global::System.Console.WriteLine((object)haxe.lang.Runtime.concat("Couldn't find any GMS2 project files in ", project));
					new global::cs.io.NativeInput(global::System.Console.OpenStandardInput()).readByte();
					return;
				}
				else
				{
					project = found;
				}
			}
			if (isWindows && project != null)
			{
				string name = haxe.io.Path.withoutDirectory(project);
				// For .gmx, two extensions are stripped, so "game.project.gmx" gives "game"; other
				// files lose one extension.
				if (haxe.io.Path.@extension(name).ToLowerInvariant() == "gmx")
				{
					name = haxe.io.Path.withoutExtension(haxe.io.Path.withoutExtension(name));
				}
				else
				{
					name = haxe.io.Path.withoutExtension(name);
				}
				setTitle(haxe.lang.Runtime.concat(name, " - GMLive.gml"));
			}
			global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Loading `", project), "`..."));
			double loadStarted = Sys.time();
			GmlLiveData.load(project, null);
			global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Project load took ", haxe.lang.Runtime.toString((object)(int)((Sys.time() - loadStarted) * 1000d))), "ms"));
			global::sys.net.Socket listener = new global::sys.net.Socket();
			// Retries until bind and listen succeed. Input that does not parse as an integer,
			// including an empty line, ends the program.
			while (true)
			{
				try
				{
					listener.bind(new global::sys.net.Host("0.0.0.0"), port);
					listener.listen(8);
					break;
				}
				catch (global::System.Exception ex)
				{
					haxe.Exception caught = haxe.Exception.caught(ex);
					global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Failed to start server on port ", haxe.lang.Runtime.toString((object)port)), ":"));
					string message = caught.get_message();
					if (haxe.lang.StringExt.indexOf(message, "socket_bind", default(haxe.lang.Null<int>)) >= 0)
					{
						message = haxe.lang.Runtime.concat(message, " (usually means that port is taken)");
					}
					global::System.Console.WriteLine((object)message);
					global::System.Console.WriteLine((object)"You can enter a different port");
					global::System.Console.WriteLine((object)"(note: don't forget to change it in your live_init call too!)");
					global::System.Console.WriteLine((object)"or press Enter to exit.");
					global::System.Console.Write((object)"Port?: ");
					string line = new global::cs.io.NativeInput(global::System.Console.OpenStandardInput()).readLine();
					haxe.lang.Null<int> newPort = Std.parseInt(line);
					if (!newPort.hasValue)
					{
						return;
					}
					port = newPort.value;
				}
			}
			// One reusable receive buffer. Each request is read with a single readBytes call of at
			// most 16384 bytes.
			haxe.io.Bytes buffer = haxe.io.Bytes.alloc(16384);
			global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Listening on port ", haxe.lang.Runtime.toString((object)port)), "..."));
			global::System.Console.WriteLine((object)"NOTE: \"live\" code execution errors go into your Output window!");
			printStateText();
			// Serves connections one at a time: read, handle, write headers and body, close. It
			// then sweeps idle clients and redraws the status line.
			while (true)
			{
				global::sys.net.Socket connection = listener.accept();
				eraseStateText();
				int received = 0;
				try
				{
					received = connection.input.readBytes(buffer, 0, buffer.length);
				}
				catch (global::System.Exception ex)
				{
					haxe.NativeStackTrace.exception = ex;
					try
					{
						connection.close();
					}
					catch (global::System.Exception)
					{
					}
					// Marks the read as failed so no response is attempted on the closed
					// connection.
					received = -1;
				}
				if (received >= 0)
				{
					string request = buffer.getString(0, received, null);
					object peer = connection.peer();
					// Origin is "host:port" of the peer and is used as the log prefix and the
					// client's origin.
					string origin = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((global::sys.net.Host)haxe.lang.Runtime.getField(peer, "host", 1158860648, true)).toString(), ":"), haxe.lang.Runtime.toString((object)(int)haxe.lang.Runtime.getField_f(peer, "port", 1247576961, true)));
					string body = handle(request, connection, origin);
					if (status != 200)
					{
						string statusLine = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("[", origin), "] HTTP "), haxe.lang.Runtime.toString((object)status));
						if (statusHint != null)
						{
							statusLine = haxe.lang.Runtime.concat(statusLine, haxe.lang.Runtime.concat(" - ", statusHint));
						}
						global::System.Console.WriteLine((object)statusLine);
					}
					StringBuf header = new StringBuf();
					// Content-length is the byte count of the encoded body, not its character
					// count.
					haxe.io.Bytes bodyBytes = haxe.io.Bytes.ofString(body, null);
					int bodyLength = bodyBytes.length;
					header.b.Append(Std.@string(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("HTTP/1.1 ", haxe.lang.Runtime.toString((object)status)), " OK")));
					header.addChar(13);
					header.addChar(10);
					header.b.Append("Server: GMLive.gml");
					header.addChar(13);
					header.addChar(10);
					header.b.Append("Content-Type: text/plain");
					header.addChar(13);
					header.addChar(10);
					header.b.Append("Connection: close");
					header.addChar(13);
					header.addChar(10);
					header.b.Append(Std.@string(haxe.lang.Runtime.concat("Content-length: ", haxe.lang.Runtime.toString((object)bodyLength))));
					header.addChar(13);
					header.addChar(10);
					header.b.Append(Std.@string(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Content-Range: bytes 0-", haxe.lang.Runtime.toString((object)bodyLength)), "/"), haxe.lang.Runtime.toString((object)(bodyLength + 1)))));
					header.addChar(13);
					header.addChar(10);
					header.b.Append("Cache-Control: no-cache");
					header.addChar(13);
					header.addChar(10);
					header.b.Append("Access-Control-Allow-Origin: *");
					header.addChar(13);
					header.addChar(10);
					header.b.Append("Accept-Ranges: bytes");
					header.addChar(13);
					header.addChar(10);
					header.addChar(13);
					header.addChar(10);
					try
					{
						connection.output.writeString(header.b.ToString(), null);
						connection.output.writeFullBytes(bodyBytes, 0, bodyLength);
						connection.output.flush();
						connection.close();
					}
					catch (global::System.Exception ex)
					{
						haxe.NativeStackTrace.exception = ex;
						object caught = haxe.Exception.caught(ex).unwrap();
						global::System.Console.WriteLine((object)haxe.lang.Runtime.concat("Failed to respond: ", Std.@string(caught)));
						try
						{
							connection.close();
						}
						catch (global::System.Exception)
						{
						}
					}
				}
				Date nowDate = new Date(global::System.DateTime.Now);
				double now = (global::System.TimeZone.CurrentTimeZone.ToUniversalTime(nowDate.date).Ticks - Date.epochTicks) / 10000d;
				int clientIndex = clientList.length;
				// Walks backward so splicing out a timed-out client does not shift the entries
				// still to be visited.
				while (--clientIndex >= 0)
				{
					LiveClient client = (LiveClient)clientList[clientIndex];
					// client.time and now are both in ms, so a client idle for 61000 ms exceeds
					// the default 60-second timeout.
					if ((now - client.time) / 1000d > timeout)
					{
						global::System.Console.WriteLine((object)haxe.lang.Runtime.concat(Std.@string(client), " timed out."));
						clientList.spliceVoid(clientIndex, 1);
					}
				}
				printStateText();
			}
		}
		
		
		/// <summary>
		/// Catches anything main_1 throws and prints it with a stack trace. When no arguments were
		/// passed, it waits for a key so the message stays readable.
		/// </summary>
		public static void main()
		{
			try
			{
				main_1();
			}
			catch (global::System.Exception ex)
			{
				haxe.NativeStackTrace.exception = ex;
				object caught = haxe.Exception.caught(ex).unwrap();
				global::System.Console.WriteLine((object)haxe.lang.Runtime.concat("Error: ", Std.@string(caught)));
				global::System.Console.WriteLine((object)haxe._CallStack.CallStack_Impl_.toString(haxe._CallStack.CallStack_Impl_.exceptionStack(default(haxe.lang.Null<bool>))));
				if (Sys.args().length == 0)
				{
					readKey();
				}
			}
		}
	}
}
