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
			string value = matches.matched(2);
			// Group 2 is the macro's value; a macro whose value matches rxLive (contains a live
			// call) registers its name (group 1) as a live-call identifier.
			if (this.rxLive.match(value)) 
			{
				string key = matches.matched(1);
				GMLiveScanner.identIsLiveCall_map.set(key, true);
			}
			
			
			// Returns null because the callback's result is not used.
			return null;
		}
		
		
		public EReg rxLive;
	}
}
