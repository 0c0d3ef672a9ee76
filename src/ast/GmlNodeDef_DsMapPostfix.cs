/*
 * Holds a DsMapPostfix node with a GmlPos, a map child, a key child and a bool inc, all readonly
 * after construction. getParams, GetHashCode, Equals and toString pass them in the order d, map,
 * key, inc.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsMapPostfix : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl map;
		public readonly ast._GmlNode.GmlNodeImpl key;
		public readonly bool inc;
		/// <summary>
		/// Index 88 goes to the base and seeds GetHashCode. The fields match DsMapPrefix, so only
		/// the type, this index and the tag separate the two.
		/// </summary>
		public GmlNodeDef_DsMapPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl map, ast._GmlNode.GmlNodeImpl key, bool inc) : base(88)
		{
			this.d = d;
			this.map = map;
			this.key = key;
			this.inc = inc;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.map, this.key, this.inc});
		}

		public override string getTag()
		{
			return "DsMapPostfix";
		}

		public override int GetHashCode()
		{
			int tmp = 88;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.map, this.key, this.inc});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsMapPostfix other1 = other as global::ast.GmlNodeDef_DsMapPostfix;
			if (other1 == null)
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.d, other1.d)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.map, other1.map)))
			{
				return false;
			}
			
			if (! (global::haxe.root.Type.enumEq<object>(this.key, other1.key)))
			{
				return false;
			}
			
			// inc is compared with == because it is a bool.
			if (! (this.inc == other1.inc))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsMapPostfix", new object[]{this.d, this.map, this.key, this.inc});
		}

	}
}
