// Stands in for the Haxe runtime: cs.Boot, run first by Main (cs.Lib itself is in src/cs).
namespace cs
{
	public class Boot
	{
		/// <summary>
		/// Makes "." the decimal separator of the current culture.
		/// </summary>
		public static void init()
		{
			global::cs.Lib.applyCultureChanges();
		}
	}
}
