using haxe.lang;

namespace live.server {
	public class GmlParser : haxe.lang.HxObject {
		public GmlParser(haxe.lang.EmptyObject empty) {
		}
		
		public GmlParser() {
			live.server.GmlParser.__hx_ctor_live_server_GmlParser(this);
		}
		
		protected static void __hx_ctor_live_server_GmlParser(live.server.GmlParser __hx_this) {
		}
		
		
		/// <summary>
		/// The GML dialect of the loaded project: 14 (GMS1), 20 (GMS2 up to 2.2) or 23 (2.3+,
		/// api.ApiVersion.v23).
		/// </summary>
		public static int defaultVersion;
		
		public static void setVersion(int v) {
			live.server.GmlParser.defaultVersion = v;
		}
		
		
	}
}
