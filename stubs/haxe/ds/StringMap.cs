// Stands in for the Haxe runtime: haxe.ds.StringMap<T> and its non-generic base StringMap.
using System.Collections.Generic;

namespace haxe.ds
{
	public abstract class StringMap
	{
		internal abstract IEnumerable<KeyValuePair<string, object>> __entries();
	}

	public class StringMap<T> : StringMap
	{
		readonly Dictionary<string, T> h = new Dictionary<string, T>(global::System.StringComparer.Ordinal);

		public StringMap()
		{
		}

		public haxe.lang.Null<T> @get(string key)
		{
			T value;
			if (this.h.TryGetValue(key, out value))
			{
				return new haxe.lang.Null<T>(value, true);
			}
			return default(haxe.lang.Null<T>);
		}

		public void @set(string key, T value)
		{
			this.h[key] = value;
		}

		public bool exists(string key)
		{
			return this.h.ContainsKey(key);
		}

		public bool remove(string key)
		{
			return this.h.Remove(key);
		}

		internal override IEnumerable<KeyValuePair<string, object>> __entries()
		{
			foreach (KeyValuePair<string, T> pair in this.h)
			{
				yield return new KeyValuePair<string, object>(pair.Key, pair.Value);
			}
		}

		/// <summary>
		/// The same map when it already has value type T_c; otherwise a converted copy.
		/// </summary>
		public static StringMap<T_c> __hx_cast<T_c>(StringMap me)
		{
			if (me == null)
			{
				return null;
			}
			StringMap<T_c> same = me as StringMap<T_c>;
			if (same != null)
			{
				return same;
			}
			StringMap<T_c> copy = new StringMap<T_c>();
			foreach (KeyValuePair<string, object> pair in me.__entries())
			{
				copy.h[pair.Key] = haxe.lang.Runtime.genericCast<T_c>(pair.Value);
			}
			return copy;
		}
	}
}
