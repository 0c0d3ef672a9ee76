/*
 * Switches the current thread to a copy of its culture whose decimal separator is a period, saving
 * the original separator in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using haxe.lang;
using String = global::System.String;
using Array = global::System.Array;

namespace cs{
	public class Lib : haxe.lang.HxObject
	{
		
		
		public   Lib(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public   Lib()
		{
			unchecked 
			{
				global::cs.Lib.__hx_ctor_cs_Lib(this);
			}
			
		}
		
		
		protected static   void __hx_ctor_cs_Lib(global::cs.Lib __hx_this)
		{
		}
		
		
		public static   void applyCultureChanges()
		{
			unchecked 
			{
				// The copy is writable, so its number format can be edited.
				global::System.Globalization.CultureInfo cloned = new global::System.Globalization.CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.Name, true);
				// Read before the next line overwrites it.
				global::cs.Lib.decimalSeparator = cloned.NumberFormat.NumberDecimalSeparator;
				cloned.NumberFormat.NumberDecimalSeparator = ".";
				System.Threading.Thread.CurrentThread.CurrentCulture = cloned;
			}
			
		}
		
		
		/// <summary>
		/// Null until applyCultureChanges runs.
		/// </summary>
		public static string decimalSeparator;
	}
}
