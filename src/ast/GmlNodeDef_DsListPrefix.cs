/*
 * Stores a DsListPrefix node whose GmlPos, list child, index child and bool inc are readonly after
 * construction. getParams, GetHashCode, Equals and toString all list them as d, list, index, inc.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsListPrefix : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl list;
		public readonly ast._GmlNode.GmlNodeImpl index;
		public readonly bool inc;
		/// <summary>
		/// Index 82 is passed to the base and reused as the GetHashCode seed. With fields identical
		/// to DsListPostfix, the two differ only in type, this index and the tag.
		/// </summary>
		public GmlNodeDef_DsListPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl list, ast._GmlNode.GmlNodeImpl index, bool inc) : base(82)
		{
			this.d = d;
			this.list = list;
			this.index = index;
			this.inc = inc;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.list, this.index, this.inc});
		}

		public override string getTag()
		{
			return "DsListPrefix";
		}

		public override int GetHashCode()
		{
			int tmp = 82;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.list, this.index, this.inc});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// A DsListPostfix with the same fields still fails this cast, so the two kinds never
			// compare equal here.
			global::ast.GmlNodeDef_DsListPrefix other1 = other as global::ast.GmlNodeDef_DsListPrefix;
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
			
			if (! (this.inc == other1.inc))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsListPrefix", new object[]{this.d, this.list, this.index, this.inc});
		}

	}
}
