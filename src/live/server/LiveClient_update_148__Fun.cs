using haxe.lang;

namespace live.server
{
	/// <summary>
	/// Creates a LiveShader. With gms2 the path is shaders/&lt;name&gt;/&lt;name&gt;.yy, otherwise
	/// shaders/&lt;name&gt;.shader with no .gmx suffix. longen checks the path.
	/// </summary>
	public class LiveClient_update_148__Fun : global::haxe.lang.Function
	{
		public LiveClient_update_148__Fun(bool gms2, global::live.server.LiveClient _gthis) : base(2, 0)
		{
			this.gms2 = gms2;
			this._gthis = _gthis;
		}
		
		public bool gms2;
		public global::live.server.LiveClient _gthis;
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			string name = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(__fn_float1));
			return new global::live.server.LiveShader(name, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("shaders/", name), ( ( this.gms2 ) ? global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("/", name), ".yy") : ".shader" ))));
		}
		
	}
}
