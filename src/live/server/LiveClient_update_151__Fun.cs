/*
 * Create callback that procDeltas uses for "rooms". It builds a LiveRoom at rooms/<name>/<name>.yy
 * with gms2, otherwise at rooms/<name>.room.gmx, and longen checks the path.
 */
using haxe.lang;

namespace live.server
{
	public class LiveClient_update_151__Fun : global::haxe.lang.Function
	{
		public LiveClient_update_151__Fun(bool gms2, global::live.server.LiveClient _gthis) : base(2, 0)
		{
			this.gms2 = gms2;
			this._gthis = _gthis;
		}
		
		public bool gms2;
		public global::live.server.LiveClient _gthis;
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			string name = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(__fn_float1));
			// The client's buildDate is read at each creation, so a room gets the value current at
			// that moment.
			return new global::live.server.LiveRoom(name, this._gthis.longen(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("rooms/", name), ( ( this.gms2 ) ? global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("/", name), ".yy") : ".room.gmx" ))), this._gthis.buildDate);
		}
		
	}
}
