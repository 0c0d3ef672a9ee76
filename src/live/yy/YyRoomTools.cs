namespace live.yy {
	/// <summary>
	/// Helpers for reading room files in the JSON layouts.
	/// </summary>
	public class YyRoomTools : global::haxe.lang.HxObject {
		
		public YyRoomTools(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public YyRoomTools() {
			global::live.yy.YyRoomTools.__hx_ctor_live_yy_YyRoomTools(this);
		}
		
		
		protected static void __hx_ctor_live_yy_YyRoomTools(global::live.yy.YyRoomTools __hx_this) {
		}
		
		
		/// <summary>
		/// One colour number for both layouts: 2.3 stores the number itself, 2.2 wraps it as
		/// {"Value": n}. Callers treat 4294967295 as the default colour.
		/// </summary>
		public static double getColor(object colour, bool v23) {
			if (v23) {
				return global::haxe.lang.Runtime.toDouble(colour);
			}
			
			return global::haxe.lang.Runtime.getField_f(colour, "Value", 1155919697, true);
		}
		
		
	}
}
