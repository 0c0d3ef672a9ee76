/*
 * Holds a DsListSet node: a GmlPos, a list child, an index child and a val child, all readonly.
 * The four values move in the order d, list, index, val through getParams, GetHashCode, Equals and
 * toString. Those methods must be edited together.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsListSet : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl list;
		public readonly ast._GmlNode.GmlNodeImpl index;
		public readonly ast._GmlNode.GmlNodeImpl val;
		/// <summary>
		/// Index 80 goes to GmlNodeDef and also seeds GetHashCode, so the two numbers have to stay
		/// equal.
		/// </summary>
		public GmlNodeDef_DsListSet(GmlPos d, ast._GmlNode.GmlNodeImpl list, ast._GmlNode.GmlNodeImpl index, ast._GmlNode.GmlNodeImpl val) : base(80)
		{
			this.d = d;
			this.list = list;
			this.index = index;
			this.val = val;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.list, this.index, this.val});
		}

		public override string getTag()
		{
			return "DsListSet";
		}

		public override int GetHashCode()
		{
			int tmp = 80;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.list, this.index, this.val});
		}

		/// <summary>
		/// A same-instance call returns true at once. Otherwise the argument must be a DsListSet,
		/// and each field must pass Type.enumEq in turn.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsListSet other1 = other as global::ast.GmlNodeDef_DsListSet;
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
			
			if (! (global::haxe.root.Type.enumEq<object>(this.val, other1.val)))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsListSet", new object[]{this.d, this.list, this.index, this.val});
		}

	}
}
