using haxe.lang;

namespace live.server
{
	/// <summary>
	/// LiveShader watches one shader's source. For a .yy the stages are the &lt;name&gt;.vsh and
	/// &lt;name&gt;.fsh beside it; a GMS1 .shader file holds both, vertex first, split at the marker
	/// line. Once per change, update returns the shader's name with its vertex and fragment text.
	/// </summary>
	public class LiveShader : live.server.LiveAsset<object>
	{
		
		public LiveShader(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LiveShader(string name, string path)
		{
			global::live.server.LiveShader.__hx_ctor_live_server_LiveShader(this, name, path);
		}
		
		
		protected static void __hx_ctor_live_server_LiveShader(global::live.server.LiveShader __hx_this, string name, string path)
		{
			global::live.server.LiveAsset<object>.__hx_ctor_live_server_LiveAsset(__hx_this, name, path);
			if (( global::haxe.io.Path.extension(path).ToLowerInvariant() == "yy" ))
			{
				__hx_this.files = new global::Array<string>(new string[]{global::haxe.io.Path.withExtension(path, "vsh"), global::haxe.io.Path.withExtension(path, "fsh")});
			}
			else
			{
				__hx_this.files = new global::Array<string>(new string[]{path});
			}
			
		}
		
		
		/// <summary>
		/// The line that parts the vertex from the fragment stage in a GMS1 .shader file.
		/// </summary>
		public static string marker = "//######################_==_YOYO_SHADER_MARKER_==_######################@~";
		
		/// <summary>
		/// The source files: vertex and fragment for a .yy, the one .shader file otherwise.
		/// </summary>
		public global::Array<string> files;
		
		
		public override object update(global::live.server.LiveClient client)
		{
			global::Array<object> texts = this.newContents(this.files, 0.0, false);
			if (( texts == default(global::Array<object>) ))
			{
				return default(object);
			}
			
			string vertex = ((string) (texts[0]) );
			string fragment = default(string);
			if (( texts.length > 1 ))
			{
				fragment = ((string) (texts[1]) );
			}
			else
			{
				// The marker's own line goes with neither stage.
				int pos = global::haxe.lang.StringExt.indexOf(vertex, global::live.server.LiveShader.marker, default(global::haxe.lang.Null<int>));
				if (( pos < 0 ))
				{
					global::System.Console.WriteLine(( (( "Couldn't find the shader marker in " + this.path )) + "." ));
					return default(object);
				}
				
				fragment = global::haxe.lang.StringExt.substring(vertex, ( pos + global::live.server.LiveShader.marker.Length ), default(global::haxe.lang.Null<int>));
				if (fragment.StartsWith("\r\n"))
				{
					fragment = global::haxe.lang.StringExt.substring(fragment, 2, default(global::haxe.lang.Null<int>));
				}
				else if (fragment.StartsWith("\n"))
				{
					fragment = global::haxe.lang.StringExt.substring(fragment, 1, default(global::haxe.lang.Null<int>));
				}
				
				vertex = global::haxe.lang.StringExt.substring(vertex, 0, new global::haxe.lang.Null<int>(pos, true));
			}
			
			object result = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.lang.Runtime.setField(result, "name", 1224700491, this.name);
			global::haxe.lang.Runtime.setField(result, "vertex", 558357348, vertex);
			global::haxe.lang.Runtime.setField(result, "fragment", 770006992, fragment);
			return result;
		}
		
		
	}
}
