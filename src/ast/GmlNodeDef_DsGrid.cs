/*
 * Holds the four operands of a DsGrid syntax node in immutable fields: a GmlPos and three child
 * nodes. It exposes them through the enum-style interface of GmlNodeDef. getParams, GetHashCode,
 * Equals and toString all walk the fields in the same order: d, grid, index1, index2. Adding or
 * reordering a field means changing all four together.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsGrid : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl grid;
		public readonly ast._GmlNode.GmlNodeImpl index1;
		public readonly ast._GmlNode.GmlNodeImpl index2;
		/// <summary>
		/// The base index 89 is repeated as the hash seed in GetHashCode, and the two numbers must
		/// stay equal.
		/// </summary>
		public GmlNodeDef_DsGrid(GmlPos d, ast._GmlNode.GmlNodeImpl grid, ast._GmlNode.GmlNodeImpl index1, ast._GmlNode.GmlNodeImpl index2) : base(89)
		{
			this.d = d;
			this.grid = grid;
			this.index1 = index1;
			this.index2 = index2;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.grid, this.index1, this.index2});
		}

		public override string getTag()
		{
			return "DsGrid";
		}

		public override int GetHashCode()
		{
			int tmp = 89;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.grid, this.index1, this.index2});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// A null or differently typed argument yields null here, so Equals returns false.
			global::ast.GmlNodeDef_DsGrid other1 = other as global::ast.GmlNodeDef_DsGrid;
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
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsGrid", new object[]{this.d, this.grid, this.index1, this.index2});
		}

	}
}
