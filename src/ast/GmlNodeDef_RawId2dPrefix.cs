/*
 * Stores a RawId2dPrefix node with a GmlPos, an arr child, two index children and a bool inc, all
 * fixed at construction. getParams, GetHashCode, Equals and toString share the order d, arr,
 * index1, index2, inc. That order must stay the same across all four.
 */
namespace ast
{
	public sealed class GmlNodeDef_RawId2dPrefix : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl arr;
		public readonly ast._GmlNode.GmlNodeImpl index1;
		public readonly ast._GmlNode.GmlNodeImpl index2;
		public readonly bool inc;
		/// <summary>
		/// Passes 77 to the base and reuses it as the GetHashCode seed, so the two numbers must
		/// match.
		/// </summary>
		public GmlNodeDef_RawId2dPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl arr, ast._GmlNode.GmlNodeImpl index1, ast._GmlNode.GmlNodeImpl index2, bool inc) : base(77)
		{
			this.d = d;
			this.arr = arr;
			this.index1 = index1;
			this.index2 = index2;
			this.inc = inc;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.arr, this.index1, this.index2, this.inc});
		}

		public override string getTag()
		{
			return "RawId2dPrefix";
		}

		public override int GetHashCode()
		{
			int tmp = 77;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.arr, this.index1, this.index2, this.inc});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// A RawId2dPostfix with the same fields fails this cast, so the two kinds never
			// compare equal here.
			global::ast.GmlNodeDef_RawId2dPrefix other1 = other as global::ast.GmlNodeDef_RawId2dPrefix;
			if (other1 == null)
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.d, other1.d)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.arr, other1.arr)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.index1, other1.index1)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.index2, other1.index2)))
			{
				return false;
			}
			
			// inc is checked last, with == because it is a bool.
			if (! (this.inc == other1.inc))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("RawId2dPrefix", new object[]{this.d, this.arr, this.index1, this.index2, this.inc});
		}

	}
}
