/*
 * Returns the text of a named file in the room's folder, reading through ccCache. A cached entry
 * is returned as is. A name not yet cached is read from disk, or taken as "" when the file is
 * absent, and then stored so that later calls skip the disk.
 */
namespace live.server {
	public class LiveRoom_update2_238__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_238__Fun(global::haxe.ds.StringMap<string> ccCache, global::live.server.LiveRoom _gthis) : base(1, 0) {
			this.ccCache = ccCache;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			string fname = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1) );
			{
				// Null and empty names give "" without touching the cache.
				if (( fname == null || fname == "" )) {
					return "";
				}
				
				string code = global::haxe.lang.Runtime.toString(ccCache.@get(fname).toDynamic());
				if (( code == null )) {
					string path = global::haxe.io.Path.join(new global::Array<string>(new string[]{_gthis.dir, fname}));
					if (global::sys.FileSystem.exists(path)) {
						code = global::sys.io.File.getContent(path);
					}
					else {
						code = "";
					}
					
					ccCache.@set(fname, code);
				}
				
				return code;
			}
			
		}
		
		
		public global::haxe.ds.StringMap<string> ccCache;
		
		public global::live.server.LiveRoom _gthis;
		
	}
}
