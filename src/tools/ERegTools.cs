using haxe.lang;

namespace tools {
	public class ERegTools : haxe.lang.HxObject {
		public ERegTools(haxe.lang.EmptyObject empty) {
		}
		
		public ERegTools() {
			tools.ERegTools.__hx_ctor_tools_ERegTools(this);
		}
		
		protected static void __hx_ctor_tools_ERegTools(tools.ERegTools __hx_this) {
		}
		
		
		/// <summary>
		/// Calls fn(rx) once per match of rx in text, left to right, while rx holds that match.
		/// After a zero-length match the search resumes one character further on.
		/// </summary>
		public static void each(global::EReg rx, string text, global::haxe.lang.Function fn) {
			int pos = 0;
			while (pos < text.Length && rx.matchSub(text, pos, -1)) {
				object mp = rx.matchedPos();
				int mpos = ((int) (global::haxe.lang.Runtime.getField_f(mp, "pos", 5594516, true)) );
				int mlen = ((int) (global::haxe.lang.Runtime.getField_f(mp, "len", 5393365, true)) );
				fn.__hx_invoke1_o(0.0, rx);
				pos = ( mpos + mlen );
				if (mlen == 0) {
					pos++;
				}
				
			}
			
		}
		
		
	}
}
