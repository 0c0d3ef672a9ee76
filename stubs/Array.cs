// Stands in for the Haxe runtime: the top-level Array<T> (Haxe's growable array over a native
// T[]) and its non-generic base Array.
public abstract class Array
{
	public int length;

	internal abstract object __get(int index);
}

public sealed class Array<T> : Array
{
	T[] __a;

	public Array(T[] native)
	{
		this.__a = native;
		this.length = native.Length;
	}

	internal override object __get(int index)
	{
		return this[index];
	}

	/// <summary>
	/// Reading past the end gives the default value; writing past it grows the array.
	/// </summary>
	public T this[int index]
	{
		get
		{
			if ((uint)index >= (uint)this.length)
			{
				return default(T);
			}
			return this.__a[index];
		}
		set
		{
			if (index >= this.length)
			{
				this.ensure(index + 1);
				this.length = index + 1;
			}
			this.__a[index] = value;
		}
	}

	void ensure(int size)
	{
		if (this.__a.Length < size)
		{
			T[] grown = new T[global::System.Math.Max(size, this.__a.Length * 2 + 4)];
			global::System.Array.Copy(this.__a, grown, this.length);
			this.__a = grown;
		}
	}

	public int push(T x)
	{
		this.ensure(this.length + 1);
		this.__a[this.length++] = x;
		return this.length;
	}

	public bool remove(T x)
	{
		int index = global::System.Array.IndexOf(this.__a, x, 0, this.length);
		if (index < 0)
		{
			return false;
		}
		this.spliceVoid(index, 1);
		return true;
	}

	public void unshift(T x)
	{
		this.ensure(this.length + 1);
		global::System.Array.Copy(this.__a, 0, this.__a, 1, this.length);
		this.__a[0] = x;
		this.length++;
	}

	public haxe.lang.Null<T> shift()
	{
		if (this.length == 0)
		{
			return default(haxe.lang.Null<T>);
		}
		T x = this.__a[0];
		this.spliceVoid(0, 1);
		return new haxe.lang.Null<T>(x, true);
	}

	/// <summary>
	/// Removes len items at pos; a negative pos counts from the end.
	/// </summary>
	public void spliceVoid(int pos, int len)
	{
		if (len < 0)
		{
			return;
		}
		if (pos < 0)
		{
			pos = this.length + pos;
			if (pos < 0)
			{
				pos = 0;
			}
		}
		else if (pos > this.length)
		{
			return;
		}
		if (pos + len > this.length)
		{
			len = this.length - pos;
		}
		global::System.Array.Copy(this.__a, pos + len, this.__a, pos, this.length - pos - len);
		this.length -= len;
		global::System.Array.Clear(this.__a, this.length, len);
	}

	public int indexOf(T x, haxe.lang.Null<int> fromIndex = default(haxe.lang.Null<int>))
	{
		int start = fromIndex.hasValue ? fromIndex.value : 0;
		if (start < 0)
		{
			start += this.length;
			if (start < 0)
			{
				start = 0;
			}
		}
		if (start >= this.length)
		{
			return -1;
		}
		return global::System.Array.IndexOf(this.__a, x, start, this.length - start);
	}

	public string join(string sep)
	{
		global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
		for (int i = 0; i < this.length; i++)
		{
			if (i > 0)
			{
				b.Append(sep);
			}
			b.Append(global::Std.@string(this.__a[i]));
		}
		return b.ToString();
	}

	/// <summary>
	/// The same array when it already has element type T_c; otherwise a converted copy (boxed
	/// numbers become T_c, e.g. JSON ints become doubles).
	/// </summary>
	public static Array<T_c> __hx_cast<T_c>(Array me)
	{
		if (me == null)
		{
			return null;
		}
		Array<T_c> same = me as Array<T_c>;
		if (same != null)
		{
			return same;
		}
		T_c[] items = new T_c[me.length];
		for (int i = 0; i < items.Length; i++)
		{
			items[i] = haxe.lang.Runtime.genericCast<T_c>(me.__get(i));
		}
		return new Array<T_c>(items);
	}
}
