using haxe.lang;

namespace live.server{
	public class GmlLiveData_load_401__Fun : haxe.lang.Function
	{
		public GmlLiveData_load_401__Fun(EReg rxLive) : base(1, 0)
		{
			this.rxLive = rxLive;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives either as a boxed dynamic or, when undefined, through the float
			// slot; both paths are cast to EReg.
			EReg matches = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ( ( EReg ) ( ( object ) ( __fn_float1 ) ) ) : ( ( EReg ) ( __fn_dyn1 ) ) );
			string funcSub = matches.matched(2);
			// Group 2 holds the function body; only bodies matching rxLive register the name from
			// group 1.
			if (this.rxLive.match(funcSub)) 
			{
				string key = matches.matched(1);
				matches.matched(2);
				(( haxe.ds.StringMap<bool> ) haxe.ds.StringMap<object>.__hx_cast<bool>(( haxe.ds.StringMap ) ( ( object ) GMLiveScanner.identIsLiveCall_map )) ).set(key, true);
			}
			
			
			// Returns null because the callback's result is not used.
			return null;
		}
		
		
		public EReg rxLive;
	}
}
