/*
 * Parses an animation-curve entry of the form name-steps into an object with a name and a step
 * count. The text before the first dash is the name, and the rest goes through Std.parseInt.
 * "walk-8" gives walk with 8 steps, and "walk" with no dash gives 16 steps.
 */
using haxe.lang;

namespace live.server
{
	public class LiveClient_update_159__Fun : global::haxe.lang.Function
	{
		public LiveClient_update_159__Fun() : base(1, 0)
		{
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			string entry = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(__fn_float1));
			int dash = global::haxe.lang.StringExt.indexOf(entry, "-", default(global::haxe.lang.Null<int>));
			string name = dash >= 0 ? global::haxe.lang.StringExt.substring(entry, 0, new global::haxe.lang.Null<int>(dash, true)) : entry;
			global::haxe.lang.Null<int> steps = dash >= 0 ? global::Std.parseInt(global::haxe.lang.StringExt.substring(entry, dash + 1, default(global::haxe.lang.Null<int>))) : new global::haxe.lang.Null<int>(16, true);
			return new haxe.lang.DynamicObject(new int[]{68058023, 1224700491}, new object[]{steps.toDynamic(), name}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// One shared instance, created in update on first use.
		/// </summary>
		public static global::live.server.LiveClient_update_159__Fun __hx_current;
	}
}
