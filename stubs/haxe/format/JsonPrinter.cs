// Stands in for the Haxe runtime: haxe.format.JsonPrinter (Haxe values to compact JSON).
using System.Collections.Generic;
using System.Text;

namespace haxe.format
{
	public class JsonPrinter
	{
		/// <summary>
		/// Anonymous and Haxe objects print their fields (function values left out), Array and
		/// StringMap as array and object, numbers as Haxe prints them (non-finite ones as null).
		/// replacer and space are not supported; every caller passes null.
		/// </summary>
		public static string print(object o, haxe.lang.Function replacer, string space)
		{
			StringBuilder b = new StringBuilder();
			write(b, o);
			return b.ToString();
		}

		static void write(StringBuilder b, object v)
		{
			if (v == null)
			{
				b.Append("null");
			}
			else if (v is string)
			{
				quote(b, (string)v);
			}
			else if (v is bool)
			{
				b.Append((bool)v ? "true" : "false");
			}
			else if (v is double || v is float)
			{
				double d = haxe.lang.Runtime.toDouble(v);
				b.Append(double.IsNaN(d) || double.IsInfinity(d) ? "null" : haxe.lang.Runtime.toString(d));
			}
			else if (v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte || v is decimal)
			{
				b.Append(haxe.lang.Runtime.toString(v));
			}
			else if (v is haxe.lang.NullBox)
			{
				write(b, ((haxe.lang.NullBox)v).toDynamic());
			}
			else if (v is global::Array)
			{
				global::Array a = (global::Array)v;
				b.Append('[');
				for (int i = 0; i < a.length; i++)
				{
					if (i > 0)
					{
						b.Append(',');
					}
					write(b, a.__get(i));
				}
				b.Append(']');
			}
			else if (v is haxe.ds.StringMap)
			{
				List<KeyValuePair<string, object>> pairs = new List<KeyValuePair<string, object>>(((haxe.ds.StringMap)v).__entries());
				writeObject(b, pairs);
			}
			else if (v is haxe.lang.Enum)
			{
				b.Append(((haxe.lang.Enum)v).index);
			}
			else if (v is haxe.lang.Function)
			{
				b.Append("null");
			}
			else
			{
				global::Array<string> names = global::Reflect.fields(v);
				List<KeyValuePair<string, object>> pairs = new List<KeyValuePair<string, object>>();
				for (int i = 0; i < names.length; i++)
				{
					pairs.Add(new KeyValuePair<string, object>(names[i], global::Reflect.field(v, names[i])));
				}
				writeObject(b, pairs);
			}
		}

		static void writeObject(StringBuilder b, List<KeyValuePair<string, object>> pairs)
		{
			b.Append('{');
			bool first = true;
			foreach (KeyValuePair<string, object> pair in pairs)
			{
				if (pair.Value is haxe.lang.Function)
				{
					continue;
				}
				if (!first)
				{
					b.Append(',');
				}
				first = false;
				quote(b, pair.Key);
				b.Append(':');
				write(b, pair.Value);
			}
			b.Append('}');
		}

		static void quote(StringBuilder b, string s)
		{
			b.Append('"');
			foreach (char c in s)
			{
				switch (c)
				{
					case '"':
						b.Append("\\\"");
						break;
					case '\\':
						b.Append("\\\\");
						break;
					case '\n':
						b.Append("\\n");
						break;
					case '\r':
						b.Append("\\r");
						break;
					case '\t':
						b.Append("\\t");
						break;
					case '\b':
						b.Append("\\b");
						break;
					case '\f':
						b.Append("\\f");
						break;
					default:
						if (c < 0x20)
						{
							b.Append("\\u").Append(((int)c).ToString("x4"));
						}
						else
						{
							b.Append(c);
						}
						break;
				}
			}
			b.Append('"');
		}
	}
}
