/*
 * Create callback for included files. Each name becomes a LiveIncludedFile at datafiles/<name> in
 * both project layouts, and longen throws for names leading outside the project, which procDeltas
 * logs and skips.
 */
using haxe.lang;

namespace live.server
{
	public class LiveClient_update_165__Fun : global::haxe.lang.Function
	{
		public LiveClient_update_165__Fun(global::live.server.LiveClient _gthis) : base(2, 0)
		{
			this._gthis = _gthis;
		}
		
		public global::live.server.LiveClient _gthis;
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			string name = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(__fn_float1));
			return new global::live.server.LiveIncludedFile(name, this._gthis.longen(global::haxe.lang.Runtime.concat("datafiles/", name)));
		}
		
	}
}
