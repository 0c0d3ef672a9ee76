// Stands in for the Haxe runtime: haxe.lang.Enum, the base of Haxe enum constructors.
namespace haxe.lang
{
	public class Enum
	{
		public readonly int index;

		public Enum(int index)
		{
			this.index = index;
		}

		public virtual string getTag()
		{
			return "#" + this.index;
		}

		public virtual global::Array<object> getParams()
		{
			return new global::Array<object>(new object[0]);
		}

		public virtual string toString()
		{
			return paramsToString(this.getTag(), this.getParams());
		}

		public override string ToString()
		{
			return this.toString();
		}

		public static int paramsGetHashCode(int index, global::Array<object> @params)
		{
			unchecked
			{
				int h = 19 * 31 + index;
				if (@params != null)
				{
					for (int i = 0; i < @params.length; i++)
					{
						object p = @params[i];
						h = h * 31 + (p == null ? 0 : p.GetHashCode());
					}
				}
				return h;
			}
		}

		/// <summary>
		/// "Tag" without parameters, otherwise "Tag(a,b)".
		/// </summary>
		public static string paramsToString(string tag, global::Array<object> @params)
		{
			if (@params == null || @params.length == 0)
			{
				return tag;
			}
			return tag + "(" + @params.join(",") + ")";
		}
	}
}
