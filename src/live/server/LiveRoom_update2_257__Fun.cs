/*
 * Turns a resource reference into its name, with v23[0] choosing the format when the function is
 * called. In 2.3 the reference is a name string or an object with a name field. Otherwise it is
 * looked up as a key in GmlLiveData.resNames.
 */
namespace live.server {
	public class LiveRoom_update2_257__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_257__Fun(bool[] v23) : base(1, 0) {
			this.v23 = v23;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object res = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float1) ) : __fn_dyn1 );
			{
				if (( res == null )) {
					return null;
				}
				
				if (v23[0]) {
					if ((res is string)) {
						return res;
					}
					
					return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(res, "name", 1224700491, true));
				}
				
				if (global::haxe.lang.Runtime.eq(res, "00000000-0000-0000-0000-000000000000")) {
					return null;
				}
				
				return global::haxe.lang.Runtime.toString(global::live.server.GmlLiveData.resNames.@get(global::haxe.lang.Runtime.toString(res)).toDynamic());
			}
			
		}
		
		
		public bool[] v23;
		
	}
}
