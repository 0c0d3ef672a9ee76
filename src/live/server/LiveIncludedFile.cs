using haxe.lang;

namespace live.server
{
	/// <summary>
	/// LiveIncludedFile watches one file under datafiles/. Once per change, update returns path,
	/// the name as the game asked for it, and data, the file's bytes in base64.
	/// </summary>
	public class LiveIncludedFile : live.server.LiveAsset<object>
	{
		
		public LiveIncludedFile(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LiveIncludedFile(string name, string path)
		{
			global::live.server.LiveIncludedFile.__hx_ctor_live_server_LiveIncludedFile(this, name, path);
		}
		
		
		protected static void __hx_ctor_live_server_LiveIncludedFile(global::live.server.LiveIncludedFile __hx_this, string name, string path)
		{
			__hx_this.name = name;
			__hx_this.path = path;
			// The starting time is when the file was added, so only later edits are sent.
			__hx_this.time = ( (( global::System.DateTime.UtcNow.Ticks - global::Date.epochTicks )) / 10000.0 );
		}
		
		
		public override object update(global::live.server.LiveClient client)
		{
			double time = global::live.server.GmlLiveServer.timeOf(this.path);
			if (( time == 0.0 ))
			{
				this.cantCheck(this.path);
				return default(object);
			}
			
			if (( this.time >= time ))
			{
				return default(object);
			}
			
			global::haxe.io.Bytes bytes = default(global::haxe.io.Bytes);
			try
			{
				bytes = global::sys.io.File.getBytes(this.path);
			}
			catch (global::System.Exception e)
			{
				global::haxe.NativeStackTrace.exception = e;
				global::System.Console.WriteLine(( (( "Couldn't retrieve contents of " + this.path )) + "." ));
				return default(object);
			}
			
			this.time = time;
			object data = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.lang.Runtime.setField(data, "path", 1246881189, this.name);
			global::haxe.lang.Runtime.setField(data, "data", 1113806378, ((string) (global::haxe.crypto.Base64.encode(bytes, default(global::haxe.lang.Null<bool>))) ));
			return data;
		}
		
		
	}
}
