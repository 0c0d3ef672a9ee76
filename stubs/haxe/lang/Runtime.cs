// Stands in for the Haxe runtime: haxe.lang.Runtime, the dynamic operations of generated code
// (field access by name and hash, dynamic calls, Haxe equality and conversions).
using System.Globalization;
using System.Reflection;

namespace haxe.lang
{
	public class Runtime
	{
		public static object undefined = new object();

		public static object getField(object obj, string field, int fieldHash, bool throwErrors)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_getField(field, fieldHash, throwErrors, false, false);
			}
			return slowGetField(obj, field, throwErrors);
		}

		public static double getField_f(object obj, string field, int fieldHash, bool throwErrors)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_getField_f(field, fieldHash, throwErrors, false);
			}
			return toDouble(slowGetField(obj, field, throwErrors));
		}

		public static object setField(object obj, string field, int fieldHash, object value)
		{
			IHxObject hx = obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_setField(field, fieldHash, value, false);
			}
			if (obj == null)
			{
				throw new global::System.NullReferenceException("Cannot write field `" + field + "` of null");
			}
			if (!reflectSet(obj, field, value))
			{
				throw new global::haxe.Exception("Cannot access field for writing: " + field);
			}
			return value;
		}

		/// <summary>
		/// Reads a field of an object that is not an IHxObject: its public field or property.
		/// </summary>
		public static object slowGetField(object obj, string field, bool throwErrors)
		{
			if (obj == null)
			{
				if (!throwErrors)
				{
					return null;
				}
				throw new global::System.NullReferenceException("Cannot access field `" + field + "` of null");
			}
			bool found;
			object value = reflectGet(obj, field, out found);
			if (found)
			{
				return value;
			}
			if (throwErrors)
			{
				throw new global::haxe.Exception("Field not found: " + field);
			}
			return null;
		}

		internal static object reflectGet(object obj, string field, out bool found)
		{
			found = true;
			string s = obj as string;
			if (s != null && field == "length")
			{
				return s.Length;
			}
			global::System.Type t = obj.GetType();
			FieldInfo f = t.GetField(field, BindingFlags.Public | BindingFlags.Instance);
			if (f != null)
			{
				return f.GetValue(obj);
			}
			PropertyInfo p = t.GetProperty(field, BindingFlags.Public | BindingFlags.Instance);
			if (p != null && p.GetIndexParameters().Length == 0)
			{
				return p.GetValue(obj);
			}
			found = false;
			return null;
		}

		internal static bool reflectSet(object obj, string field, object value)
		{
			global::System.Type t = obj.GetType();
			FieldInfo f = t.GetField(field, BindingFlags.Public | BindingFlags.Instance);
			if (f != null)
			{
				f.SetValue(obj, convertTo(value, f.FieldType));
				return true;
			}
			PropertyInfo p = t.GetProperty(field, BindingFlags.Public | BindingFlags.Instance);
			if (p != null && p.CanWrite)
			{
				p.SetValue(obj, convertTo(value, p.PropertyType));
				return true;
			}
			return false;
		}

		static object convertTo(object value, global::System.Type t)
		{
			if (value == null)
			{
				return t.IsValueType ? global::System.Activator.CreateInstance(t) : null;
			}
			if (t.IsInstanceOfType(value))
			{
				return value;
			}
			if (t.IsPrimitive && value is global::System.IConvertible)
			{
				if (t == typeof(int) && value is double)
				{
					return (int)(double)value;
				}
				return global::System.Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
			}
			return value;
		}

		/// <summary>
		/// Calls a public method by name through reflection (the path that bypasses
		/// __hx_invokeField); a field holding a Function is called as well.
		/// </summary>
		public static object slowCallField(object obj, string field, object[] args)
		{
			if (args == null)
			{
				args = new object[0];
			}
			if (obj == null)
			{
				throw new global::System.NullReferenceException("Cannot call field `" + field + "` of null");
			}
			foreach (MethodInfo m in obj.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
			{
				if (m.Name != field || m.IsGenericMethodDefinition)
				{
					continue;
				}
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length < args.Length)
				{
					continue;
				}
				object[] callArgs = new object[ps.Length];
				for (int i = 0; i < ps.Length; i++)
				{
					callArgs[i] = convertTo(i < args.Length ? args[i] : null, ps[i].ParameterType);
				}
				try
				{
					return m.Invoke(obj, callArgs);
				}
				catch (TargetInvocationException e)
				{
					global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					throw;
				}
			}
			Function fn = slowGetField(obj, field, true) as Function;
			if (fn == null)
			{
				throw new global::haxe.Exception("Cannot call field " + field + ": not a function");
			}
			return fn.__hx_invokeDynamic(args);
		}

		/// <summary>
		/// Haxe string concatenation: null reads as "null".
		/// </summary>
		public static string concat(string s1, string s2)
		{
			return (s1 == null ? "null" : s1) + (s2 == null ? "null" : s2);
		}

		static bool isNumber(object v)
		{
			return v is int || v is double || v is long || v is float || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte || v is decimal;
		}

		/// <summary>
		/// Haxe ==: numbers compare by value whatever their boxed type; otherwise Equals.
		/// </summary>
		public static bool eq(object v1, object v2)
		{
			if (object.ReferenceEquals(v1, v2))
			{
				return true;
			}
			if (v1 == null || v2 == null)
			{
				return false;
			}
			bool n1 = isNumber(v1);
			bool n2 = isNumber(v2);
			if (n1 || n2)
			{
				return n1 && n2 && toDouble(v1) == toDouble(v2);
			}
			return v1.Equals(v2);
		}

		/// <summary>
		/// Null stays null; numbers print as Haxe does (integral doubles without ".0").
		/// </summary>
		public static string toString(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			if (obj is string)
			{
				return (string)obj;
			}
			if (obj is bool)
			{
				return (bool)obj ? "true" : "false";
			}
			if (obj is double)
			{
				return ((double)obj).ToString(CultureInfo.InvariantCulture);
			}
			if (obj is float)
			{
				return ((double)(float)obj).ToString(CultureInfo.InvariantCulture);
			}
			global::System.Exception native = obj as global::System.Exception;
			if (native != null && !(native is global::haxe.Exception))
			{
				// The stack goes through CallStack_Impl_, so only the first line of .NET's text.
				return native.GetType().FullName + ": " + native.Message;
			}
			global::System.IConvertible conv = obj as global::System.IConvertible;
			if (conv != null)
			{
				return conv.ToString(CultureInfo.InvariantCulture);
			}
			return obj.ToString();
		}

		public static int toInt(object obj)
		{
			if (obj == null)
			{
				return 0;
			}
			if (obj is int)
			{
				return (int)obj;
			}
			unchecked
			{
				if (obj is double)
				{
					return (int)(double)obj;
				}
				if (obj is long)
				{
					return (int)(long)obj;
				}
			}
			return ((global::System.IConvertible)obj).ToInt32(CultureInfo.InvariantCulture);
		}

		public static bool toBool(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (obj is bool)
			{
				return (bool)obj;
			}
			return toDouble(obj) != 0;
		}

		public static double toDouble(object obj)
		{
			if (obj == null)
			{
				return 0.0;
			}
			if (obj is double)
			{
				return (double)obj;
			}
			if (obj is int)
			{
				return (int)obj;
			}
			return ((global::System.IConvertible)obj).ToDouble(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A cast that also converts between boxed number types (e.g. a JSON int to double).
		/// </summary>
		public static T genericCast<T>(object obj)
		{
			if (obj is T)
			{
				return (T)obj;
			}
			if (obj == null)
			{
				return default(T);
			}
			if (isNumber(obj))
			{
				if (typeof(T) == typeof(double))
				{
					return (T)(object)toDouble(obj);
				}
				if (typeof(T) == typeof(int))
				{
					return (T)(object)toInt(obj);
				}
				if (typeof(T).IsPrimitive)
				{
					return (T)global::System.Convert.ChangeType(obj, typeof(T), CultureInfo.InvariantCulture);
				}
			}
			return (T)obj;
		}
	}
}
