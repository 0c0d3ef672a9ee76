// Stands in for the Haxe runtime: haxe.lang.DynamicObject, an anonymous object whose fields are
// kept by name hash (the names come back through FieldLookup).
using System.Collections.Generic;

namespace haxe.lang
{
	/// <summary>
	/// Every field, a number field as a boxed double, goes into one pair of parallel lists searched
	/// linearly by hash, where the Haxe runtime keeps object and number fields in separate arrays
	/// sorted by hash for a binary search.
	/// </summary>
	public class DynamicObject : HxObject
	{
		readonly List<int> hashes = new List<int>();
		readonly List<object> values = new List<object>();

		/// <summary>
		/// Object fields first, then number fields; the arrays need not be sorted.
		/// </summary>
		public DynamicObject(int[] hashes, object[] values, int[] numHashes, double[] numValues)
		{
			for (int i = 0; i < hashes.Length; i++)
			{
				this.put(hashes[i], values[i]);
			}
			for (int i = 0; i < numHashes.Length; i++)
			{
				this.put(numHashes[i], numValues[i]);
			}
		}

		void put(int hash, object value)
		{
			int index = this.hashes.IndexOf(hash);
			if (index >= 0)
			{
				this.values[index] = value;
			}
			else
			{
				this.hashes.Add(hash);
				this.values.Add(value);
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int index = this.hashes.IndexOf(hash);
			if (index >= 0)
			{
				return this.values[index];
			}
			return isCheck ? Runtime.undefined : null;
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int index = this.hashes.IndexOf(hash);
			return index >= 0 ? Runtime.toDouble(this.values[index]) : 0.0;
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (field != null)
			{
				FieldLookup.hash(field);
			}
			this.put(hash, value);
			return value;
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			this.__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public override object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			Function fn = this.__hx_getField(field, hash, true, false, false) as Function;
			if (fn == null)
			{
				throw new global::haxe.Exception("Cannot call field " + field + ": not a function");
			}
			return fn.__hx_invokeDynamic(dynargs);
		}

		public override void __hx_getFields(global::Array<string> baseArr)
		{
			foreach (int hash in this.hashes)
			{
				baseArr.push(FieldLookup.lookupHash(hash));
			}
		}

		public bool __hx_deleteField(string field, int hash)
		{
			int index = this.hashes.IndexOf(hash);
			if (index < 0)
			{
				return false;
			}
			this.hashes.RemoveAt(index);
			this.values.RemoveAt(index);
			return true;
		}
	}
}
