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
			global::live.server.LiveAsset<object>.__hx_ctor_live_server_LiveAsset(__hx_this, name, path);
		}
		
		
		public override object update(global::live.server.LiveClient client)
		{
			global::Array<object> contents = this.newContents(new global::Array<string>(new string[]{this.path}), 0.0, true);
			if (( contents == default(global::Array<object>) ))
			{
				return default(object);
			}
			
			object data = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.lang.Runtime.setField(data, "path", 1246881189, this.name);
			global::haxe.lang.Runtime.setField(data, "data", 1113806378, global::haxe.crypto.Base64.encode(((global::haxe.io.Bytes) (contents[0]) ), default(global::haxe.lang.Null<bool>)));
			return data;
		}
		
		
	}
}
