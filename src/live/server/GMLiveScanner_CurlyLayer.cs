namespace live.server {
	/// <summary>
	/// One curly-brace scope met by GMLiveScanner.scan. name is null for a plain block; the
	/// whole file (the outermost layer), #define sections and 2.3 function scopes carry their
	/// name ("" for a file without one) and id, the runtime ident of that scope. livePos is
	/// where the first live call inside the named scope is.
	/// </summary>
	public class GMLiveScanner_CurlyLayer : haxe.lang.HxObject {
		public GMLiveScanner_CurlyLayer(haxe.lang.EmptyObject empty) {
		}
		
		public GMLiveScanner_CurlyLayer(live.server.GMLiveScanner_CurlyLayer parent, string name, string id) {
			live.server.GMLiveScanner_CurlyLayer.__hx_ctor_live_server_GMLiveScanner_CurlyLayer(this, parent, name, id);
		}
		
		protected static void __hx_ctor_live_server_GMLiveScanner_CurlyLayer(live.server.GMLiveScanner_CurlyLayer __hx_this, live.server.GMLiveScanner_CurlyLayer parent, string name, string id) {
			__hx_this.parent = parent;
			__hx_this.name = name;
			__hx_this.id = id;
		}
		
		
		public live.server.GMLiveScanner_CurlyLayer parent;
		
		public string name;
		
		public string id;
		
		public ast.GmlPos livePos;
		
		
		/// <summary>
		/// This layer if it is named, else the nearest named layer around it.
		/// </summary>
		public live.server.GMLiveScanner_CurlyLayer getNamed() {
			live.server.GMLiveScanner_CurlyLayer l = this;
			while (l.name == null && l.parent != null) {
				l = l.parent;
			}
			
			return l;
		}
		
		
	}
}
