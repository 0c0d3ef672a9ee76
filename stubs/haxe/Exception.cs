// Stands in for the Haxe runtime: haxe.Exception (wraps native exceptions and thrown values so
// that a catch can unwrap what was thrown) and haxe.NativeStackTrace.
namespace haxe
{
	public class Exception : global::System.Exception
	{
		object value;
		bool hasValue;
		global::System.Exception native;

		public Exception(string message) : base(message)
		{
		}

		Exception(string message, global::System.Exception previous) : base(message, previous)
		{
		}

		/// <summary>
		/// The haxe.Exception for whatever a catch received.
		/// </summary>
		public static Exception caught(object value)
		{
			Exception e = value as Exception;
			if (e != null)
			{
				return e;
			}
			global::System.Exception native = value as global::System.Exception;
			if (native != null)
			{
				Exception wrapped = new Exception(native.Message, native);
				wrapped.native = native;
				return wrapped;
			}
			Exception boxed = new Exception(global::Std.@string(value));
			boxed.value = value;
			boxed.hasValue = true;
			return boxed;
		}

		/// <summary>
		/// What to throw for value: exceptions as they are, anything else wrapped.
		/// </summary>
		public static object thrown(object value)
		{
			global::System.Exception native = value as global::System.Exception;
			if (native != null)
			{
				return native;
			}
			Exception boxed = new Exception(global::Std.@string(value));
			boxed.value = value;
			boxed.hasValue = true;
			return boxed;
		}

		/// <summary>
		/// The thrown value, or the native exception this one wraps.
		/// </summary>
		public object unwrap()
		{
			if (this.hasValue)
			{
				return this.value;
			}
			if (this.native != null)
			{
				return this.native;
			}
			return this;
		}

		public string get_message()
		{
			return this.Message;
		}

		public override string ToString()
		{
			return this.Message;
		}
	}

	public class NativeStackTrace
	{
		public static global::System.Exception exception;
	}
}
