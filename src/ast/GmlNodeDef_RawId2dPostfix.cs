/*
 * Represents a RawId2dPostfix node: a GmlPos, an arr child, two index children and a bool inc, all
 * readonly. getParams, GetHashCode, Equals and toString all use the order d, arr, index1, index2,
 * inc. A new field must take the same slot in each.
 */
namespace ast
{
	public sealed class GmlNodeDef_RawId2dPostfix : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl arr;
		public readonly ast._GmlNode.GmlNodeImpl index1;
		public readonly ast._GmlNode.GmlNodeImpl index2;
		public readonly bool inc;
		/// <summary>
		/// Index 78 goes to the base and is repeated as the hash seed. The fields match
		/// RawId2dPrefix, so only the type, this index and the tag tell the two apart.
		/// </summary>
		public GmlNodeDef_RawId2dPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl arr, ast._GmlNode.GmlNodeImpl index1, ast._GmlNode.GmlNodeImpl index2, bool inc) : base(78)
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
			return "RawId2dPostfix";
		}

		public override int GetHashCode()
		{
			int tmp = 78;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.arr, this.index1, this.index2, this.inc});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_RawId2dPostfix other1 = other as global::ast.GmlNodeDef_RawId2dPostfix;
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
			
			// inc is a bool and is compared with ==, while the node fields before it use
			// Type.enumEq.
			if (! (this.inc == other1.inc))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("RawId2dPostfix", new object[]{this.d, this.arr, this.index1, this.index2, this.inc});
		}

	}
}
