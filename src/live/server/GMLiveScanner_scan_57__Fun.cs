/*
 * Turns one scanned curly-brace layer into a live-file record, using the path and event captured
 * at construction. When called with a layer and a function flag, it skips a null layer or one
 * without a live position. It prints a console warning for an unnamed layer and skips it. Any
 * other layer becomes a new LiveFile that is appended to the shared static GmlLiveData.files list.
 */
using haxe.lang;
using System;

namespace live.server {
	public class GMLiveScanner_scan_57__Fun : Function {
		public    string path;
		public    YyEventRef @event;
		public GMLiveScanner_scan_57__Fun(string path, YyEventRef @event) : base(2, 0) {
			this.path = path;
			this.@event = @event;
		}
		public override   object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			#line 87 "live/server/GMLiveScanner.hx"
			// Each argument arrives in two slots; when the object slot holds Runtime.undefined,
			// the value is read from the numeric slot instead.
			bool isFunc = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ( (global::haxe.lang.Runtime.toBool(((object) (__fn_float2) )))) : ( (global::haxe.lang.Runtime.toBool(__fn_dyn2))));
			#line 87 "live/server/GMLiveScanner.hx"
			GMLiveScanner_CurlyLayer layer = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( ((GMLiveScanner_CurlyLayer) ((object) (__fn_float1)) )) : ( ((GMLiveScanner_CurlyLayer) (__fn_dyn1) )));
			#line 89 "live/server/GMLiveScanner.hx"
			if (( layer == default(global::live.server.GMLiveScanner_CurlyLayer) )) {
				#line 89 "live/server/GMLiveScanner.hx"
				return null;
			}
			#line 90 "live/server/GMLiveScanner.hx"
			if (( layer.livePos == null )) {
				#line 90 "live/server/GMLiveScanner.hx"
				return null;
			}
			#line 92 "live/server/GMLiveScanner.hx"
			// Null and empty names both count as unnamed.
			if (( (( layer.name == default(string) )) || ( ((string) (layer.name) == "") ) )) {
				#line 94 "live/server/GMLiveScanner.hx"
				global::System.Console.WriteLine(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Warning: live_call outside of named scope in `", this.path), "` "), global::Std.@string(layer.livePos)).ToString());
				#line 95 "live/server/GMLiveScanner.hx"
				return null;
			}
			#line 97 "live/server/GMLiveScanner.hx"
			global::live.server.LiveFile file = new global::live.server.LiveFile(layer.name, layer.id, this.path, 0.0, this.@event);
			#line 98 "live/server/GMLiveScanner.hx"
			if (isFunc) {
				#line 98 "live/server/GMLiveScanner.hx"
				file.isFunction = true;
			}
			#line 100 "live/server/GMLiveScanner.hx"
			// The call returns null on every path, so this shared list is its only effect.
			global::live.server.GmlLiveData.files.push(file);
			#line 102 "live/server/GMLiveScanner.hx"
			return null;
		}
	}
}
