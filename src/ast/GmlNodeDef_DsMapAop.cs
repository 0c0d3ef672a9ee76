/*
 * Stores a DsMapAop node: a GmlPos, a map child, a key child, an int op and a val child, all
 * readonly. getParams, GetHashCode, Equals and toString share the order d, map, key, op, val. A
 * field added in one must be added in all.
 */
namespace ast
{
	public sealed class GmlNodeDef_DsMapAop : GmlNodeDef
	{
		public readonly GmlPos d;
		public readonly ast._GmlNode.GmlNodeImpl map;
		public readonly ast._GmlNode.GmlNodeImpl key;
		public readonly int op;
		public readonly ast._GmlNode.GmlNodeImpl val;
		/// <summary>
		/// Index 86 goes to the base and is repeated as the GetHashCode seed.
		/// </summary>
		public GmlNodeDef_DsMapAop(GmlPos d, ast._GmlNode.GmlNodeImpl map, ast._GmlNode.GmlNodeImpl key, int op, ast._GmlNode.GmlNodeImpl val) : base(86)
		{
			this.d = d;
			this.map = map;
			this.key = key;
			this.op = op;
			this.val = val;
		}

		public override global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>(new object[]{this.d, this.map, this.key, this.op, this.val});
		}

		public override string getTag()
		{
			return "DsMapAop";
		}

		public override int GetHashCode()
		{
			int tmp = 86;
			return global::haxe.lang.Enum.paramsGetHashCode(tmp, new object[]{this.d, this.map, this.key, this.op, this.val});
		}

		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// Null or another node type gives null here, and so Equals returns false.
			global::ast.GmlNodeDef_DsMapAop other1 = other as global::ast.GmlNodeDef_DsMapAop;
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
			
			// op is boxed and compared through Type.enumEq, the same call used for the child
			// nodes.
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
			return global::haxe.lang.Enum.paramsToString("DsMapAop", new object[]{this.d, this.map, this.key, this.op, this.val});
		}

	}
}
