/*
 * Keeps a DsMapSet node's GmlPos, map child, key child and val child in readonly fields.
 * getParams, GetHashCode, Equals and toString all use the order d, map, key, val. A field added in
 * one must go in all four.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsMapSet : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl map;
		public readonly ast._GmlNode.GmlNodeImpl key;
		public readonly ast._GmlNode.GmlNodeImpl val;
		/// <summary>
		/// Index 85 is handed to the base and used again as the GetHashCode seed, so both must
		/// change together.
		/// </summary>
		public GmlNodeDef_DsMapSet(GmlPos d, ast._GmlNode.GmlNodeImpl map, ast._GmlNode.GmlNodeImpl key, ast._GmlNode.GmlNodeImpl val) : base(85)
		{
			this.d = d;
			this.map = map;
			this.key = key;
			this.val = val;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.map, this.key, this.val});
		}

		public override string getTag()
		{
			return "DsMapSet";
		}

		public override int GetHashCode()
		{
			int tmp = 85;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.map, this.key, this.val});
		}

		/// <summary>
		/// Returns true for the same instance and false for null or a different type. Otherwise it
		/// returns true only when all four fields pass Type.enumEq.
		/// </summary>
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			global::ast.GmlNodeDef_DsMapSet other1 = other as global::ast.GmlNodeDef_DsMapSet;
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
			
			if (! (global::haxe.root.Type.enumEq<object>(this.val, other1.val)))
			{
				return false;
			}
			
			return true;
		}

		public override string toString()
		{
			return global::haxe.lang.Enum.paramsToString("DsMapSet", new object[]{this.d, this.map, this.key, this.val});
		}

	}
}
