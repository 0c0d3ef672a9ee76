using haxe.lang;

namespace live.server
{
	/// <summary>
	/// Creates a LiveSprite for a sprite name. With gms2 the path is
	/// sprites/&lt;name&gt;/&lt;name&gt;.yy, otherwise sprites/&lt;name&gt;.sprite.gmx. longen
	/// throws if the name leads outside the project.
	/// </summary>
	public class LiveClient_update_145__Fun : global::haxe.lang.Function
	{
		public LiveClient_update_145__Fun(bool gms2, global::live.server.LiveClient _gthis) : base(2, 0)
		{
			this.gms2 = gms2;
			this._gthis = _gthis;
		}
		
		public bool gms2;
		public global::live.server.LiveClient _gthis;
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			string name = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(__fn_float1));
			return new global::live.server.LiveSprite(name, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("sprites/", name), ( ( this.gms2 ) ? global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("/", name), ".yy") : ".sprite.gmx" ))));
		}
		
	}
}
