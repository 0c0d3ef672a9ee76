/*
 * Resolves an object resource to its parsed .yy definition and memoizes each result in objCache,
 * which is passed in from outside. The argument is either a name string or a value with a name
 * field. When v23[0] is set, that name is used directly as the folder name; otherwise it is mapped
 * through GmlLiveData.resNames first.
 */
namespace live.server {
	public class LiveRoom_update2_283__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_283__Fun(bool[] v23, global::haxe.ds.StringMap<object> objCache) : base(1, 0) {
			this.v23 = v23;
			this.objCache = objCache;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object res = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float1) ) : __fn_dyn1 );
			string resName = ( ((res is string)) ? ( (( global::haxe.lang.Runtime.toString(res) )) ) : ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(res, "name", 1224700491, true)) )) ) );
			// exists is checked rather than the value, so a name already cached as null is
			// answered at once without another lookup or file read.
			if (((bool) (objCache.exists(resName)) )) {
				return ( objCache.@get(resName).toDynamic() );
			}
			
			string name = null;
			if (v23[0]) {
				name = resName;
			}
			else {
				name = global::haxe.lang.Runtime.toString(global::live.server.GmlLiveData.resNames.@get(resName).toDynamic());
			}
			
			if (( name == null )) {
				// Caching null makes every later call for this resName return null straight away.
				objCache.@set(resName, null);
				return null;
			}
			
			string file = global::live.server.GmlLiveData.projectDir;
			// For the name obj_player this gives <projectDir>/objects/obj_player/obj_player.yy.
			file = global::haxe.lang.Runtime.concat(file, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("/objects/", name), "/"), name), ".yy"));
			object obj = new global::live.yy.YyJsonParser(global::sys.io.File.getContent(file)).doParse();
			objCache.@set(resName, obj);
			return obj;
		}
		
		
		public bool[] v23;
		
		public global::haxe.ds.StringMap<object> objCache;
		
	}
}
