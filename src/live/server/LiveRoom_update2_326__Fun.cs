/*
 * Called with a property reference, an object reference and a text value, this returns either a
 * GML assignment line or the value unchanged. It gets the object's definition through getObject
 * and lazily indexes that definition's properties into a map, which it stores back on the
 * definition. It then formats the value by the property's varType. v23[0] chooses whether
 * properties are matched and named by their name field, or by id and varName.
 */
namespace live.server {
	public class LiveRoom_update2_326__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_326__Fun(bool[] v23, global::haxe.lang.Function getObject) : base(3, 0) {
			this.v23 = v23;
			this.getObject = getObject;
		}
		
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			string value = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (__fn_float3) )) : global::haxe.lang.Runtime.toString(__fn_dyn3) );
			object objectId = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float2) ) : __fn_dyn2 );
			object res = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float1) ) : __fn_dyn1 );
			// A null res yields an empty string rather than an assignment or the raw value.
			if (( res == null )) {
				return "";
			}
			
			string resName = ( (v23[0]) ? ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(res, "name", 1224700491, true)) )) ) : ( (( global::haxe.lang.Runtime.toString(res) )) ) );
			// The object definition is fetched through objectId, not res; res only names the
			// property.
			object resObj = getObject.__hx_invoke1_o(((double) (0) ), objectId);
			// With no definition found, value is returned as is instead of an assignment.
			if (( resObj == null )) {
				return value;
			}
			
			global::haxe.ds.StringMap<object> liveProps = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.getField(resObj, "liveProps", 1547084004, true)) ))) );
			// The index is built once per definition object and saved on it as liveProps, so later
			// calls that get the same object skip the scan over properties.
			if (( liveProps == null )) {
				liveProps = new global::haxe.ds.StringMap<object>();
				{
					int _g = 0;
					global::Array<object> _g1 = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(resObj, "properties", 1628371955, true)) ))) );
					while (( _g < _g1.length )) {
						object p = _g1[_g];
						 ++ _g;
						{
							// Keys use the same switch as resName, name when v23[0] is set and id
							// otherwise, so the lookup below can match.
							string pName = ( (v23[0]) ? ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(p, "name", 1224700491, true)) )) ) : ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(p, "id", 23515, true)) )) ) );
							liveProps.@set(pName, p);
						}
						
					}
				}
				
				global::haxe.lang.Runtime.setField(resObj, "liveProps", 1547084004, liveProps);
			}
			
			object liveProp = liveProps.@get(resName).toDynamic();
			if (( liveProp == null )) {
				return value;
			}
			
			string liveValue = null;
			global::haxe.lang.Null<int> varType = global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(liveProp, "varType", 1326644545, true));
			// A property without varType passes value through untouched.
			if ( ! (varType.hasValue) ) {
				liveValue = value;
			}
			else {
				switch (((int) (varType.value) )) {
					case 3:
					{
						// Only the exact text "True" gives "true"; every other value, including
						// "true" or an empty string, gives "false".
						liveValue = ( ((( value == "True" ))) ? ( "true" ) : ( "false" ) );
						break;
					}
					
					
					case 6:
					{
						// With multiselect set the value is bracketed, so a,b becomes [a,b].
						liveValue = ( ((global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(liveProp, "multiselect", 569460277, true))) ? ( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", value), "]") ) : ( value )) );
						break;
					}
					
					
					default:
					{
						liveValue = value;
						break;
					}
					
				}
				
			}
			
			string varName = ( (v23[0]) ? ( resName ) : ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(liveProp, "varName", 1258912978, true)) )) ) );
			// For varName hp and value 10 the result is "hp = 10;\r\n".
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(varName, " = "), liveValue), ";\r\n");
		}
		
		
		public bool[] v23;
		
		public global::haxe.lang.Function getObject;
		
	}
}
