using haxe.lang;

namespace live.server
{
	/// <summary>
	/// Creates a LiveAnimCurve from the object the parse function returned, passing its steps field
	/// as an int. The path is animcurves/&lt;name&gt;/&lt;name&gt;.yy with gms2, otherwise
	/// animcurves/&lt;name&gt;.animcurve.gmx.
	/// </summary>
	public class LiveClient_update_157__Fun : global::haxe.lang.Function
	{
		public LiveClient_update_157__Fun(bool gms2, global::live.server.LiveClient _gthis) : base(2, 0)
		{
			this.gms2 = gms2;
			this._gthis = _gthis;
		}
		
		public bool gms2;
		public global::live.server.LiveClient _gthis;
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			object parsed = ((global::haxe.lang.Runtime.undefined != __fn_dyn2) ? __fn_dyn2 : __fn_float2);
			string name = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(__fn_float1));
			return new global::live.server.LiveAnimCurve(name, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("animcurves/", name), ( ( this.gms2 ) ? global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("/", name), ".yy") : ".animcurve.gmx" ))), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(parsed, "steps", 68058023, true)));
		}
		
	}
}
