/*
 * Represents a DsListAop node: a GmlPos, a list child, an index child, an int op and a val child,
 * all readonly. getParams, GetHashCode, Equals and toString each use the order d, list, index, op,
 * val. A field added to one must be added to all four.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsListAop : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl list;
		public readonly ast._GmlNode.GmlNodeImpl index;
		public readonly int op;
		public readonly ast._GmlNode.GmlNodeImpl val;
		/// <summary>
		/// Index 81 goes to the base and is reused as the seed in GetHashCode.
		/// </summary>
		public GmlNodeDef_DsListAop(GmlPos d, ast._GmlNode.GmlNodeImpl list, ast._GmlNode.GmlNodeImpl index, int op, ast._GmlNode.GmlNodeImpl val) : base(81)
		{
			this.d = d;
			this.list = list;
			this.index = index;
			this.op = op;
			this.val = val;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.list, this.index, this.op, this.val});
		}

		public override string getTag()
		{
			return "DsListAop";
		}

		public override int GetHashCode()
		{
			int tmp = 81;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.list, this.index, this.op, this.val});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsListAop other1 = other as global::ast.GmlNodeDef_DsListAop;
			if (other1 == null)
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.d, other1.d)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.list, other1.list)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.index, other1.index)))
			{
				return false;
			}
			
			// op is an int, yet it is boxed and compared by Type.enumEq like the node fields. Any
			// earlier mismatch has already returned false. Two nodes alike except for op = 1
			// versus op = 2 fail at this check.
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
			return global::haxe.lang.Enum.paramsToString("DsListAop", new object[]{this.d, this.list, this.index, this.op, this.val});
		}

	}
}
