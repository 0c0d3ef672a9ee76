// Stands in for the Haxe runtime: the top-level Type (only enumEq is used).
public class Type
{
	/// <summary>
	/// Enum values compare by constructor and parameters (their Equals); other values as ==.
	/// </summary>
	public static bool enumEq<T>(T a, T b)
	{
		return haxe.lang.Runtime.eq(a, b);
	}
}
