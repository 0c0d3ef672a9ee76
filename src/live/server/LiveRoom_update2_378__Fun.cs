/*
 * Copies one layer into outLayer, which the caller supplies, and returns it. modelName, name and
 * depth are always copied. visible is copied only when it is not true, and child layers are copied
 * only when the list is non-empty. Each child goes through procLayer[0], and the results are kept
 * in order.
 */
namespace live.server {
	public class LiveRoom_update2_378__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_378__Fun(object layer, global::haxe.lang.Function[] procLayer) : base(1, 0) {
			this.layer = layer;
			this.procLayer = procLayer;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object outLayer = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float1) ) : __fn_dyn1 );
			// outLayer is filled in place and is also the return value.
			global::haxe.lang.Runtime.setField(outLayer, "modelName", 557206164, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.layer, "modelName", 557206164, true)));
			global::haxe.lang.Runtime.setField(outLayer, "name", 1224700491, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.layer, "name", 1224700491, true)));
			global::haxe.lang.Runtime.setField(outLayer, "depth", 1462366467, global::haxe.lang.Runtime.getField(this.layer, "depth", 1462366467, true));
			global::haxe.lang.Null<bool> visible = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(this.layer, "visible", 589592690, true));
			// A visible layer's output has no visible field; a hidden one carries false, and a
			// missing value is written as null.
			if ( ! (((bool) (global::haxe.lang.Runtime.eq(visible.toDynamic(), true))) )) {
				global::haxe.lang.Runtime.setField(outLayer, "visible", 589592690, visible.toDynamic());
			}
			
			// layers is copied only when non-empty, so an empty list leaves outLayer without a
			// layers field.
			if (( ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this.layer, "layers", 1488000386, true)) ))) ) != null ) && ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this.layer, "layers", 1488000386, true)) ))) ).length > 0 ) )) {
				global::Array<object> ll = new global::Array<object>(new object[]{});
				{
					int _g = 0;
					global::Array<object> _g1 = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this.layer, "layers", 1488000386, true)) ))) );
					while (( _g < _g1.length )) {
						object l = _g1[_g];
						 ++ _g;
						// Each child layer is passed to procLayer[0], and its result is pushed in
						// the same position as the child.
						ll.push(this.procLayer[0].__hx_invoke1_o(0.0, l));
					}
				}
				
				global::haxe.lang.Runtime.setField(outLayer, "layers", 1488000386, ((object) (ll) ));
			}
			
			return outLayer;
		}
		
		
		public object layer;
		
		public global::haxe.lang.Function[] procLayer;
		
	}
}
