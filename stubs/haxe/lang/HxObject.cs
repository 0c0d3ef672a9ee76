// Stands in for the Haxe runtime: haxe.lang.IHxObject / HxObject (dynamic field access by name
// hash, overridden by the generated classes) and EmptyObject.
namespace haxe.lang
{
	public enum EmptyObject
	{
		EMPTY
	}

	public interface IHxObject
	{
		object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties);
		object __hx_setField(string field, int hash, object value, bool handleProperties);
		double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties);
		double __hx_setField_f(string field, int hash, double value, bool handleProperties);
		object __hx_invokeField(string field, int hash, object[] dynargs);
		void __hx_getFields(global::Array<string> baseArr);
	}

	/// <summary>
	/// The defaults here are reached when an override passes an unknown name on to base: they
	/// fall back to the public fields and methods of the object itself.
	/// </summary>
	public class HxObject : IHxObject
	{
		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			bool found;
			object value = Runtime.reflectGet(this, field, out found);
			if (found)
			{
				return value;
			}
			if (isCheck)
			{
				return Runtime.undefined;
			}
			if (throwErrors)
			{
				throw new global::haxe.Exception("Field not found: " + field);
			}
			return null;
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (!Runtime.reflectSet(this, field, value))
			{
				throw new global::haxe.Exception("Cannot access field for writing: " + field);
			}
			return value;
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			return Runtime.toDouble(this.__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			this.__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			return Runtime.slowCallField(this, field, dynargs);
		}

		public virtual void __hx_getFields(global::Array<string> baseArr)
		{
		}
	}
}
