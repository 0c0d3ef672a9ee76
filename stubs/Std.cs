// Stands in for the Haxe runtime: the top-level Std (string conversion and Haxe's lenient
// number parsing).
using System.Globalization;

public class Std
{
	public static string @string(object s)
	{
		string r = haxe.lang.Runtime.toString(s);
		return r == null ? "null" : r;
	}

	static int skipSpace(string x)
	{
		int i = 0;
		while (i < x.Length && char.IsWhiteSpace(x[i]))
		{
			i++;
		}
		return i;
	}

	static bool isDigit(char c)
	{
		return c >= '0' && c <= '9';
	}

	/// <summary>
	/// The leading integer of x ("12px" gives 12, "0x1F" gives 31); null when there is none.
	/// </summary>
	public static haxe.lang.Null<int> parseInt(string x)
	{
		if (x == null)
		{
			return default(haxe.lang.Null<int>);
		}
		int i = skipSpace(x);
		bool negative = false;
		if (i < x.Length && (x[i] == '-' || x[i] == '+'))
		{
			negative = x[i] == '-';
			i++;
		}
		long value = 0;
		int digits = 0;
		unchecked
		{
			if (i + 1 < x.Length && x[i] == '0' && (x[i + 1] == 'x' || x[i + 1] == 'X'))
			{
				i += 2;
				while (i < x.Length && global::System.Uri.IsHexDigit(x[i]))
				{
					value = value * 16 + global::System.Convert.ToInt32(x[i].ToString(), 16);
					i++;
					digits++;
				}
			}
			else
			{
				while (i < x.Length && isDigit(x[i]))
				{
					value = value * 10 + (x[i] - '0');
					i++;
					digits++;
				}
			}
			if (digits == 0)
			{
				return default(haxe.lang.Null<int>);
			}
			return new haxe.lang.Null<int>((int)(negative ? -value : value), true);
		}
	}

	/// <summary>
	/// The leading decimal number of x ("1.5e3px" gives 1500); NaN when there is none.
	/// </summary>
	public static double parseFloat(string x)
	{
		if (x == null)
		{
			return double.NaN;
		}
		int start = skipSpace(x);
		int i = start;
		if (i < x.Length && (x[i] == '-' || x[i] == '+'))
		{
			i++;
		}
		int digits = 0;
		while (i < x.Length && isDigit(x[i]))
		{
			i++;
			digits++;
		}
		if (i < x.Length && x[i] == '.')
		{
			i++;
			while (i < x.Length && isDigit(x[i]))
			{
				i++;
				digits++;
			}
		}
		if (digits == 0)
		{
			return double.NaN;
		}
		if (i < x.Length && (x[i] == 'e' || x[i] == 'E'))
		{
			int e = i + 1;
			if (e < x.Length && (x[e] == '-' || x[e] == '+'))
			{
				e++;
			}
			if (e < x.Length && isDigit(x[e]))
			{
				while (e < x.Length && isDigit(x[e]))
				{
					e++;
				}
				i = e;
			}
		}
		string text = x.Substring(start, i - start);
		if (text.EndsWith("."))
		{
			text += "0";
		}
		return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
	}
}
