// Stands in for the Haxe runtime: sys.thread.Thread's event loop. This program schedules no
// events, so there is nothing to process.
namespace sys.thread._Thread
{
	public class Thread_Impl_
	{
		public static void processEvents()
		{
		}
	}
}
