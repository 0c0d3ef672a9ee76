using haxe.lang;

namespace live.yy._YyGUID {
	public class YyGUID_Impl_ : haxe.lang.HxObject {
		public YyGUID_Impl_(haxe.lang.EmptyObject empty) {
		}
		
		public YyGUID_Impl_() {
			live.yy._YyGUID.YyGUID_Impl_.__hx_ctor_live_yy__YyGUID_YyGUID_Impl_(this);
		}
		
		protected static void __hx_ctor_live_yy__YyGUID_YyGUID_Impl_(live.yy._YyGUID.YyGUID_Impl_ __hx_this) {
		}
		
		
		/// <summary>
		/// A new random GUID in the 8-4-4-4-12 lowercase hex form.
		/// </summary>
		public static string create() {
			return global::System.Guid.NewGuid().ToString("D");
		}
		
		
	}
}
