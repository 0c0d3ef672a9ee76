/*
 * Stores a DsListPostfix node: a GmlPos, a list child, an index child and a bool inc, all fixed in
 * the constructor. getParams, GetHashCode, Equals and toString share the field order d, list,
 * index, inc.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsListPostfix : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl list;
		public readonly ast._GmlNode.GmlNodeImpl index;
		public readonly bool inc;
		/// <summary>
		/// Passes 83 to the base, and GetHashCode seeds with 83 too. The fields match DsListPrefix
		/// exactly, so only the type, this index and the tag differ between the two.
		/// </summary>
		public GmlNodeDef_DsListPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl list, ast._GmlNode.GmlNodeImpl index, bool inc) : base(83)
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
			return "DsListPostfix";
		}

		public override int GetHashCode()
		{
			int tmp = 83;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.list, this.index, this.inc});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsListPostfix other1 = other as global::ast.GmlNodeDef_DsListPostfix;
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
			
			// inc is a bool, so it is compared directly with ==.
			if (! (this.inc == other1.inc))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsListPostfix", new object[]{this.d, this.list, this.index, this.inc});
		}

	}
}
