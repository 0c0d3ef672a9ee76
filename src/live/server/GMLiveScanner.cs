using System;
using haxe.lang;
using ast;

namespace live.server {
	public class GMLiveScanner_scan_47__Fun : Function {
		/// <summary>
		/// The one-element arrays are shared with the enclosing scan and read only when invoked, so
		/// they hold the final values.
		/// </summary>
		public GMLiveScanner_scan_47__Fun(string[] name1, bool isScript, bool[] hasFunctions, bool[] argVar, int[] argMax) : base(0, 0) {
			this.name1 = name1;
			this.isScript = isScript;
			this.hasFunctions = hasFunctions;
			this.argVar = argVar;
			this.argMax = argMax;
		}

		public override object __hx_invoke0_o() {
			if(!(isScript) || (name1[0] == "")) {
				return null;
			}
			// The count is the highest argument index plus one, so argMax 2 gives 3 and
			// ":name(_,_,_)". With no index seen, a set argVar gives -1 and is written as "(...)";
			// otherwise 0 gives "()".
			int a = ((argMax[0] >= 0) ? (argMax[0] + 1) : (argVar[0] ? -1 : 0));
			string b = Runtime.concat(Runtime.concat(":", name1[0]), "(");
			// Any function inside the script also makes the signature "(...)".
			if((a >= 0) && !(hasFunctions[0])) {
				int c = 0;
				int d = a;
				while((c < d)) {
					int e = c++;
					if((e > 0)) {
						b = Runtime.concat(b, ",");
					}
					b = Runtime.concat(b, "_");
				}
			} else {
				b = Runtime.concat(b, "...");
			}
			b = Runtime.concat(b, ")");
			// Name and signature are pushed as adjacent pairs; keep this order.
			GmlLiveData.scriptPairs.push(name1[0]);
			GmlLiveData.scriptPairs.push(b);
			return null;
		}

		public string[] name1;
		public bool isScript;
		public bool[] hasFunctions;
		public bool[] argVar;
		public int[] argMax;
	}
	public class GMLiveScanner_scan_65__Fun : Function {
		public GMLiveScanner_scan_65__Fun(GmlSource src, string path, YyEventRef @event) : base(2, 0) {
			this.src = src;
			this.path = path;
			this.@event = @event;
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// Each argument arrives in the float slot when its dynamic slot is undefined.
			bool a = ((__fn_dyn2 == Runtime.undefined) ? Runtime.toBool((object) __fn_float2) : global::haxe.lang.Runtime.toBool(__fn_dyn2));
			GMLiveScanner_CurlyLayer b = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((GMLiveScanner_CurlyLayer) ((object) __fn_float1) ) : ((GMLiveScanner_CurlyLayer) (__fn_dyn1) ));
			if((b == null)) {
				return null;
			}
			if((b.livePos == null)) {
				return null;
			}
			// A null or empty scope name only warns and registers nothing.
			if(((b.name == null) || (b.name == ""))) {
				Console.WriteLine(Runtime.concat(Runtime.concat(Runtime.concat("Warning: live_call outside of named scope in `", path), "` "), b.livePos.toStringIn(src)));
				return null;
			}
			LiveFile c = new LiveFile(b.name, b.id, path, 0, @event);
			if(a) {
				c.isFunction = true;
			}
			GmlLiveData.files.push(c);
			return null;
		}

		public GmlSource src;
		public string path;
		public YyEventRef @event;
	}
}
