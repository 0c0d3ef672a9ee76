/*
 * Stores a DsMapPrefix node: a GmlPos, a map child, a key child and a bool inc, all set once.
 * getParams, GetHashCode, Equals and toString list them as d, map, key, inc.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsMapPrefix : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl map;
		public readonly ast._GmlNode.GmlNodeImpl key;
		public readonly bool inc;
		/// <summary>
		/// Passes 87 to the base and reuses it as the hash seed, so a change here must be mirrored
		/// in GetHashCode.
		/// </summary>
		public GmlNodeDef_DsMapPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl map, ast._GmlNode.GmlNodeImpl key, bool inc) : base(87)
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
			return "DsMapPrefix";
		}

		public override int GetHashCode()
		{
			int tmp = 87;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.map, this.key, this.inc});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// A DsMapPostfix with identical fields fails this cast, so the two node kinds never
			// compare equal here.
			global::ast.GmlNodeDef_DsMapPrefix other1 = other as global::ast.GmlNodeDef_DsMapPrefix;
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
			
			// inc, a bool, is compared with == and not through Type.enumEq.
			if (! (this.inc == other1.inc))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsMapPrefix", new object[]{this.d, this.map, this.key, this.inc});
		}

	}
}
