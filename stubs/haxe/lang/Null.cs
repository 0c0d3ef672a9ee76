// Stands in for the Haxe runtime: haxe.lang.Null<T>, the optional value of Haxe's Null<T>.
namespace haxe.lang
{
	internal interface NullBox
	{
		object toDynamic();
	}

	public struct Null<T> : NullBox
	{
		public readonly T value;
		public readonly bool hasValue;

		public Null(T v, bool hasValue)
		{
			this.value = v;
			this.hasValue = hasValue && !object.ReferenceEquals(v, null);
		}

		/// <summary>
		/// Null for null; boxed numbers of any kind convert to T.
		/// </summary>
		public static Null<D> ofDynamic<D>(object obj)
		{
			if (obj == null)
			{
				return default(Null<D>);
			}
			return new Null<D>(Runtime.genericCast<D>(obj), true);
		}

		public object toDynamic()
		{
			return this.hasValue ? (object)this.value : null;
		}
	}
}
