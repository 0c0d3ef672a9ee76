/*
 * Represents a DsGridPrefix node with a GmlPos, a grid child, two index children and a bool inc,
 * all set once in the constructor. getParams, GetHashCode, Equals and toString share the field
 * order d, grid, index1, index2, inc. A new field has to be added to all four in the same slot.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsGridPrefix : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl grid;
		public readonly ast._GmlNode.GmlNodeImpl index1;
		public readonly ast._GmlNode.GmlNodeImpl index2;
		public readonly bool inc;
		/// <summary>
		/// Index 92 goes to the base and is reused as the hash seed in GetHashCode, so the two must
		/// stay equal.
		/// </summary>
		public GmlNodeDef_DsGridPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl grid, ast._GmlNode.GmlNodeImpl index1, ast._GmlNode.GmlNodeImpl index2, bool inc) : base(92)
		{
			this.d = d;
			this.grid = grid;
			this.index1 = index1;
			this.index2 = index2;
			this.inc = inc;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.grid, this.index1, this.index2, this.inc});
		}

		public override string getTag()
		{
			return "DsGridPrefix";
		}

		public override int GetHashCode()
		{
			int tmp = 92;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.grid, this.index1, this.index2, this.inc});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsGridPrefix other1 = other as global::ast.GmlNodeDef_DsGridPrefix;
			if (other1 == null)
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.d, other1.d)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.grid, other1.grid)))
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
			
			// Unlike the node fields, inc is a plain bool and is compared with == instead of
			// Type.enumEq. Two nodes that differ only in inc are therefore unequal.
			if (! (this.inc == other1.inc))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsGridPrefix", new object[]{this.d, this.grid, this.index1, this.index2, this.inc});
		}

	}
}
