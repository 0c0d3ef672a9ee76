/*
 * Holds a DsList node with a GmlPos, a list child and an index child, all readonly after
 * construction. It reports them to GmlNodeDef callers in the order d, list, index, which
 * getParams, GetHashCode, Equals and toString all share.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsList : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl list;
		public readonly ast._GmlNode.GmlNodeImpl index;
		/// <summary>
		/// The index 79 given to the base reappears as the hash seed in GetHashCode and must match
		/// it.
		/// </summary>
		public GmlNodeDef_DsList(GmlPos d, ast._GmlNode.GmlNodeImpl list, ast._GmlNode.GmlNodeImpl index) : base(79)
		{
			this.d = d;
			this.list = list;
			this.index = index;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.list, this.index});
		}

		public override string getTag()
		{
			return "DsList";
		}

		public override int GetHashCode()
		{
			int tmp = 79;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.list, this.index});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// A null or non-DsList argument becomes null here and compares unequal.
			global::ast.GmlNodeDef_DsList other1 = other as global::ast.GmlNodeDef_DsList;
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
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsList", new object[]{this.d, this.list, this.index});
		}

	}
}
