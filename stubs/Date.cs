// Stands in for the Haxe runtime: the top-level Date over System.DateTime.
public class Date
{
	public static long epochTicks = new global::System.DateTime(1970, 1, 1).Ticks;

	public global::System.DateTime date;

	public Date(global::System.DateTime native)
	{
		this.date = native;
	}
}
