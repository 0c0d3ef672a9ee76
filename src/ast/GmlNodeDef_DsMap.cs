/*
 * Represents a DsMap node with a GmlPos, a map child and a key child, all fixed at construction.
 * getParams, GetHashCode, Equals and toString expose them in the order d, map, key.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsMap : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl map;
		public readonly ast._GmlNode.GmlNodeImpl key;
		/// <summary>
		/// The base index 84 is the same number GetHashCode seeds with, so keep them in step.
		/// </summary>
		public GmlNodeDef_DsMap(GmlPos d, ast._GmlNode.GmlNodeImpl map, ast._GmlNode.GmlNodeImpl key) : base(84)
		{
			this.d = d;
			this.map = map;
			this.key = key;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.map, this.key});
		}

		public override string getTag()
		{
			return "DsMap";
		}

		public override int GetHashCode()
		{
			int tmp = 84;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.map, this.key});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsMap other1 = other as global::ast.GmlNodeDef_DsMap;
			if (other1 == null)
			{
				return false;
			}
			
			// Each field goes through Type.enumEq in order, and the first difference ends the
			// check with false.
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
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsMap", new object[]{this.d, this.map, this.key});
		}

	}
}
