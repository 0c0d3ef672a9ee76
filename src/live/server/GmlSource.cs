namespace live.server {
	/// <summary>
	/// A scanned piece of code and the file it came from.
	/// </summary>
	public class GmlSource : haxe.lang.HxObject {
		public GmlSource(haxe.lang.EmptyObject empty) {
		}
		
		public GmlSource(string path, string code) {
			live.server.GmlSource.__hx_ctor_live_server_GmlSource(this, path, code);
		}
		
		protected static void __hx_ctor_live_server_GmlSource(live.server.GmlSource __hx_this, string path, string code) {
			__hx_this.path = path;
			__hx_this.code = code;
		}
		
		
		public string path;
		
		public string code;
		
		
	}
}
