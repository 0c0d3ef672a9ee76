/*
 * Keeps the operands of a DsGridSet node in readonly fields: a GmlPos, the grid child, two index
 * children and a val child. getParams, GetHashCode, Equals and toString list the five values in
 * one fixed order. Those four methods must change together if a field is added.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsGridSet : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl grid;
		public readonly ast._GmlNode.GmlNodeImpl index1;
		public readonly ast._GmlNode.GmlNodeImpl index2;
		public readonly ast._GmlNode.GmlNodeImpl val;
		/// <summary>
		/// Passes 90 to GmlNodeDef, and GetHashCode starts from the same 90, so a changed index
		/// must be copied there.
		/// </summary>
		public GmlNodeDef_DsGridSet(GmlPos d, ast._GmlNode.GmlNodeImpl grid, ast._GmlNode.GmlNodeImpl index1, ast._GmlNode.GmlNodeImpl index2, ast._GmlNode.GmlNodeImpl val) : base(90)
		{
			this.d = d;
			this.grid = grid;
			this.index1 = index1;
			this.index2 = index2;
			this.val = val;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.grid, this.index1, this.index2, this.val});
		}

		public override string getTag()
		{
			return "DsGridSet";
		}

		public override int GetHashCode()
		{
			int tmp = 90;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.grid, this.index1, this.index2, this.val});
		}

		/// <summary>
		/// Returns true at once for the same instance and false for null or another node type.
		/// Otherwise it compares d, grid, index1, index2 and val through Type.enumEq, stopping at
		/// the first field that differs.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsGridSet other1 = other as global::ast.GmlNodeDef_DsGridSet;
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
			
			if (! (global::haxe.root.Type.enumEq<object>(this.val, other1.val)))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsGridSet", new object[]{this.d, this.grid, this.index1, this.index2, this.val});
		}

	}
}
