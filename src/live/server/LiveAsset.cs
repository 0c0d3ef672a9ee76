using haxe.lang;

namespace live.server
{
	/// <summary>
	/// Non-generic face of every watched asset. LiveClient.procUpdate casts each list entry to it
	/// before going through LiveAsset&lt;object&gt;.__hx_cast.
	/// </summary>
	public interface LiveAsset
	{
	}
	
	/// <summary>
	/// Base of the watched assets (rooms, sprites, shaders, paths, animation curves, included
	/// files). name is the asset's name as the game asked for it, path the absolute file path that
	/// longen gave, and time the modification time (ms) of what was last sent.
	/// </summary>
	public class LiveAsset<T> : global::haxe.lang.HxObject, global::live.server.LiveAsset
	{
		
		public LiveAsset(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LiveAsset()
		{
		}
		
		
		/// <summary>
		/// What the asset kinds other than LiveRoom start with. The starting time is when the asset
		/// was added, so only later edits are sent.
		/// </summary>
		protected static void __hx_ctor_live_server_LiveAsset(global::live.server.LiveAsset<T> __hx_this, string name, string path)
		{
			__hx_this.name = name;
			__hx_this.path = path;
			__hx_this.time = ( (( global::System.DateTime.UtcNow.Ticks - global::Date.epochTicks )) / 10000.0 );
		}
		
		
		public string name;
		
		public string path;
		
		public double time;
		
		
		/// <summary>
		/// Polled on every request; returns what the client should be sent, or null when there is
		/// nothing new. By default the asset is the one text file at path: once per change, what
		/// read makes of it.
		/// </summary>
		public virtual T update(global::live.server.LiveClient client)
		{
			global::Array<object> contents = this.newContents(new global::Array<string>(new string[]{this.path}), 0.0, false);
			if (( contents == default(global::Array<object>) ))
			{
				return default(T);
			}
			
			return this.parse(((string) (contents[0]) ));
		}
		
		
		/// <summary>
		/// The contents of the files (text, or bytes when asked), in their order, when the newest of
		/// time and the files' modification times is newer than this.time; null when it isn't, or
		/// when a file can't be checked or read. this.time moves up to the newest before anything
		/// parses the contents, so a file that doesn't parse is not retried until it changes.
		/// </summary>
		public virtual global::Array<object> newContents(global::Array<string> files, double time, bool bytes)
		{
			int i = 0;
			while (( i < files.length ))
			{
				string file = files[i];
				i = ( i + 1 );
				double fileTime = this.checkTime(file);
				if (( fileTime == 0.0 ))
				{
					return default(global::Array<object>);
				}
				
				if (( fileTime > time ))
				{
					time = fileTime;
				}
				
			}
			
			if (( this.time >= time ))
			{
				return default(global::Array<object>);
			}
			
			global::Array<object> contents = new global::Array<object>(new object[]{});
			i = 0;
			while (( i < files.length ))
			{
				object fileContents = this.contentsOf(files[i], bytes);
				i = ( i + 1 );
				if (( fileContents == default(object) ))
				{
					return default(global::Array<object>);
				}
				
				contents.push(fileContents);
			}
			
			this.time = time;
			return contents;
		}
		
		
		/// <summary>
		/// The file's modification time (ms), or 0 when it can't be checked (cantCheck is called
		/// then).
		/// </summary>
		public virtual double checkTime(string file)
		{
			double time = global::live.server.GmlLiveServer.timeOf(file);
			if (( time == 0.0 ))
			{
				this.cantCheck(file);
			}
			
			return time;
		}
		
		
		/// <summary>
		/// The file's text, or its haxe.io.Bytes when bytes is set; null, with a message, when it
		/// can't be read.
		/// </summary>
		public virtual object contentsOf(string file, bool bytes)
		{
			try
			{
				if (bytes)
				{
					return global::sys.io.File.getBytes(file);
				}
				
				return global::sys.io.File.getContent(file);
			}
			catch (global::System.Exception e)
			{
				global::haxe.NativeStackTrace.exception = e;
				global::System.Console.WriteLine(( (( "Couldn't retrieve contents of " + file )) + "." ));
				return default(object);
			}
			
		}
		
		
		/// <summary>
		/// What read makes of the file's text, or null, with a message, when it doesn't parse.
		/// </summary>
		public virtual T parse(string text)
		{
			try
			{
				return this.read(text);
			}
			catch (global::System.Exception e)
			{
				global::haxe.NativeStackTrace.exception = e;
				global::System.Console.WriteLine(( (( (( "Couldn't parse " + this.path )) + ": " )) + global::Std.@string(global::haxe.Exception.caught(e).unwrap()) ));
				return default(T);
			}
			
		}
		
		
		/// <summary>
		/// Turns the file's text into what update returns: a .yy (2.2 or 2.3) goes to readYY, any
		/// other file (GMS1's .gmx) to readGmx. A kind with one format overrides read itself.
		/// </summary>
		public virtual T read(string text)
		{
			return ( (( global::haxe.io.Path.extension(this.path).ToLowerInvariant() == "yy" )) ? this.readYY(text) : this.readGmx(text) );
		}
		
		
		public virtual T readYY(string text)
		{
			return default(T);
		}
		
		
		public virtual T readGmx(string text)
		{
			return default(T);
		}
		
		
		/// <summary>
		/// For a file whose time can't be checked. As in LiveRoom, the message prints once per
		/// failure streak, and time drops to 0 so the asset is sent again once the file is back.
		/// </summary>
		public virtual void cantCheck(string file)
		{
			if (( this.time != 0.0 ))
			{
				this.time = 0.0;
				global::System.Console.WriteLine(( (( "Couldn't check time of " + file )) + "." ));
			}
			
		}
		
		
		/// <summary>
		/// Every asset is a LiveAsset&lt;object&gt; (procUpdate is only used as &lt;object, object&gt;),
		/// so the cast hands back the same object.
		/// </summary>
		public static object __hx_cast<T_c>(global::live.server.LiveAsset me)
		{
			return me;
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 1291635725 ))
			{
				this.time = value;
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (( hash == 1291635725 ))
			{
				this.time = global::haxe.lang.Runtime.toDouble(value);
				return value;
			}
			else if (( hash == 1246881189 ))
			{
				this.path = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else if (( hash == 1224700491 ))
			{
				this.name = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (( hash == 1291635725 ))
			{
				return this.time;
			}
			else if (( hash == 1246881189 ))
			{
				return this.path;
			}
			else if (( hash == 1224700491 ))
			{
				return this.name;
			}
			else if (( hash == 117802505 ))
			{
				return new global::haxe.lang.Closure(this, "update", 117802505);
			}
			else
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 1291635725 ))
			{
				return this.time;
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			if (( hash == 117802505 ))
			{
				return this.update(((global::live.server.LiveClient) (dynargs[0]) ));
			}
			else
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
		}
		
		
		public override void __hx_getFields(global::Array<string> baseArr)
		{
			baseArr.push("time");
			baseArr.push("path");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
