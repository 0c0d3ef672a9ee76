// Stands in for the Haxe runtime: haxe.lang.StringExt, Haxe's String methods with their
// clamping rules.
namespace haxe.lang
{
	public class StringExt
	{
		public static int indexOf(string me, string str, Null<int> startIndex)
		{
			int start = startIndex.hasValue ? startIndex.value : 0;
			if (start < 0)
			{
				start += me.Length;
				if (start < 0)
				{
					start = 0;
				}
			}
			if (start > me.Length)
			{
				return -1;
			}
			return me.IndexOf(str, start, global::System.StringComparison.Ordinal);
		}

		/// <summary>
		/// Negative indices count as 0, indices past the end as the length; swapped ends are
		/// put in order.
		/// </summary>
		public static string substring(string me, int startIndex, Null<int> endIndex)
		{
			int len = me.Length;
			int end = endIndex.hasValue ? endIndex.value : len;
			if (startIndex < 0)
			{
				startIndex = 0;
			}
			else if (startIndex > len)
			{
				startIndex = len;
			}
			if (end < 0)
			{
				end = 0;
			}
			else if (end > len)
			{
				end = len;
			}
			if (startIndex > end)
			{
				int tmp = startIndex;
				startIndex = end;
				end = tmp;
			}
			return me.Substring(startIndex, end - startIndex);
		}

		/// <summary>
		/// A negative pos counts from the end; a missing len takes the rest.
		/// </summary>
		public static string substr(string me, int pos, Null<int> len)
		{
			int meLen = me.Length;
			int count;
			if (pos < 0)
			{
				pos += meLen;
				if (pos < 0)
				{
					pos = 0;
				}
			}
			else if (pos > meLen)
			{
				return "";
			}
			if (!len.hasValue)
			{
				count = meLen - pos;
			}
			else
			{
				count = len.value;
				if (count < 0)
				{
					count = meLen + count - pos;
				}
			}
			if (pos + count > meLen)
			{
				count = meLen - pos;
			}
			if (count <= 0)
			{
				return "";
			}
			return me.Substring(pos, count);
		}

		public static global::Array<string> split(string me, string delimiter)
		{
			string[] parts;
			if (delimiter.Length == 0)
			{
				parts = new string[me.Length];
				for (int i = 0; i < me.Length; i++)
				{
					parts[i] = me[i].ToString();
				}
			}
			else
			{
				parts = me.Split(new string[] { delimiter }, global::System.StringSplitOptions.None);
			}
			return new global::Array<string>(parts);
		}
	}
}
