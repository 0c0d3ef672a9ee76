// Stands in for the Haxe runtime: haxe.CallStack (stack of the exception last caught, as set in
// haxe.NativeStackTrace.exception, and its text).
namespace haxe._CallStack
{
	public class CallStack_Impl_
	{
		/// <summary>
		/// One item per frame: "Type.method (file line N)" when the file is known.
		/// </summary>
		public static global::Array<object> exceptionStack(haxe.lang.Null<bool> fullStack)
		{
			global::Array<object> items = new global::Array<object>(new object[0]);
			global::System.Exception ex = haxe.NativeStackTrace.exception;
			if (ex == null)
			{
				return items;
			}
			global::System.Diagnostics.StackTrace trace = new global::System.Diagnostics.StackTrace(ex, true);
			foreach (global::System.Diagnostics.StackFrame frame in trace.GetFrames())
			{
				global::System.Reflection.MethodBase method = frame.GetMethod();
				if (method == null)
				{
					continue;
				}
				string item = (method.DeclaringType == null ? "" : method.DeclaringType.FullName + ".") + method.Name;
				string file = frame.GetFileName();
				if (file != null)
				{
					item = item + " (" + file + " line " + frame.GetFileLineNumber() + ")";
				}
				items.push(item);
			}
			return items;
		}

		public static string toString(global::Array<object> stack)
		{
			global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
			for (int i = 0; i < stack.length; i++)
			{
				b.Append("\nCalled from ");
				b.Append(global::Std.@string(stack[i]));
			}
			return b.ToString();
		}
	}
}
