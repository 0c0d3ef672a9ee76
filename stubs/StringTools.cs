// Stands in for the Haxe runtime: the top-level StringTools.
public class StringTools
{
	/// <summary>
	/// Undoes &amp;gt; &amp;lt; &amp;quot; &amp;#039; and &amp;amp; (the last one last).
	/// </summary>
	public static string htmlUnescape(string s)
	{
		return s.Replace("&gt;", ">").Replace("&lt;", "<").Replace("&quot;", "\"").Replace("&#039;", "'").Replace("&amp;", "&");
	}

	public static string replace(string s, string sub, string by)
	{
		return haxe.lang.StringExt.split(s, sub).join(by);
	}
}
