using haxe.lang;

namespace api {
	public class ApiVersion : haxe.lang.HxObject {
		public ApiVersion(haxe.lang.EmptyObject empty) {
		}
		
		public ApiVersion() {
			api.ApiVersion.__hx_ctor_api_ApiVersion(this);
		}
		
		protected static void __hx_ctor_api_ApiVersion(api.ApiVersion __hx_this) {
		}
		
		
		/// <summary>
		/// The GMS 2.3 dialect, as GmlParser.setVersion(23) sets it.
		/// </summary>
		public const int v23 = 23;
		
		
	}
}
