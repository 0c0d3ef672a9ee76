/*
 * Stores a DsGridAop node: the same GmlPos, grid and two index children as DsGrid, plus an int op
 * and a val child. All six are readonly and fixed at construction. They travel in one order (d,
 * grid, index1, index2, op, val) through getParams, GetHashCode, Equals and toString. A field
 * added to one of these methods must be added to the others in the same slot.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsGridAop : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl grid;
		public readonly ast._GmlNode.GmlNodeImpl index1;
		public readonly ast._GmlNode.GmlNodeImpl index2;
		public readonly int op;
		public readonly ast._GmlNode.GmlNodeImpl val;
		/// <summary>
		/// Passes 91 to GmlNodeDef, and GetHashCode seeds with the same 91, so a change to one must
		/// be matched in the other.
		/// </summary>
		public GmlNodeDef_DsGridAop(GmlPos d, ast._GmlNode.GmlNodeImpl grid, ast._GmlNode.GmlNodeImpl index1, ast._GmlNode.GmlNodeImpl index2, int op, ast._GmlNode.GmlNodeImpl val) : base(91)
		{
			this.d = d;
			this.grid = grid;
			this.index1 = index1;
			this.index2 = index2;
			this.op = op;
			this.val = val;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.grid, this.index1, this.index2, this.op, this.val});
		}

		public override string getTag()
		{
			return "DsGridAop";
		}

		public override int GetHashCode()
		{
			int tmp = 91;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.grid, this.index1, this.index2, this.op, this.val});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsGridAop other1 = other as global::ast.GmlNodeDef_DsGridAop;
			if (other1 == null)
			{
				return false;
			}
			
			// Fields are checked in declaration order, and the first mismatch returns false. op is
			// boxed and goes through Type.enumEq like the child nodes, not through ==.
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
			
			if (! (global::haxe.root.Type.enumEq<object>(this.op, other1.op)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.val, other1.val)))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsGridAop", new object[]{this.d, this.grid, this.index1, this.index2, this.op, this.val});
		}

	}
}
