// Stands in for the Haxe runtime: the top-level EReg (Haxe regular expressions) over .NET Regex.
using System.Text.RegularExpressions;

public class EReg
{
	readonly Regex regex;
	readonly bool isGlobal;
	Match m;

	/// <summary>
	/// opt letters: "g" replaces every match, "i" ignores case, "m" makes ^ and $ match at lines,
	/// "s" lets . match newlines.
	/// </summary>
	public EReg(string r, string opt)
	{
		RegexOptions options = RegexOptions.None;
		foreach (char c in opt)
		{
			switch (c)
			{
				case 'g':
					this.isGlobal = true;
					break;
				case 'i':
					options |= RegexOptions.IgnoreCase;
					break;
				case 'm':
					options |= RegexOptions.Multiline;
					break;
				case 's':
					options |= RegexOptions.Singleline;
					break;
			}
		}
		this.regex = new Regex(r, options);
	}

	public bool match(string s)
	{
		this.m = this.regex.Match(s);
		return this.m.Success;
	}

	/// <summary>
	/// Matches within s from pos (len characters, or to the end when len is negative).
	/// </summary>
	public bool matchSub(string s, int pos, int len = -1)
	{
		this.m = len < 0 ? this.regex.Match(s, pos) : this.regex.Match(s, pos, len);
		return this.m.Success;
	}

	/// <summary>
	/// Group n of the last match; null for a group that took no part in it.
	/// </summary>
	public string matched(int n)
	{
		if (this.m == null || !this.m.Success || n < 0 || n >= this.m.Groups.Count)
		{
			throw new haxe.Exception("EReg::matched");
		}
		Group g = this.m.Groups[n];
		return g.Success ? g.Value : null;
	}

	/// <summary>
	/// { pos, len } of the last match.
	/// </summary>
	public object matchedPos()
	{
		if (this.m == null || !this.m.Success)
		{
			throw new haxe.Exception("No string matched");
		}
		return new haxe.lang.DynamicObject(new int[] { }, new object[] { }, new int[] { 5393365, 5594516 }, new double[] { this.m.Length, this.m.Index });
	}

	/// <summary>
	/// $1..$9 in by name groups; without "g" only the first match is replaced.
	/// </summary>
	public string replace(string s, string by)
	{
		return this.isGlobal ? this.regex.Replace(s, by) : this.regex.Replace(s, by, 1);
	}
}
