/*
 * Node case Index2dPostfix, which passes 68 to its base. It holds position d, node x, two index
 * nodes and a bool flag inc in readonly fields. Its five values keep one order across getParams,
 * GetHashCode, toString and Equals.
 */
namespace ast
{

public sealed class GmlNodeDef_Index2dPostfix : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	/// <summary>
	/// Named x here where the Index2d cases use arr; callers reading getParams get it at position 1
	/// either way.
	/// </summary>
	public readonly _GmlNode.GmlNodeImpl x;
	public readonly _GmlNode.GmlNodeImpl index1;
	public readonly _GmlNode.GmlNodeImpl index2;
	public readonly bool inc;

	#endregion

	#region Constructors

	public GmlNodeDef_Index2dPostfix(GmlPos d, _GmlNode.GmlNodeImpl x, _GmlNode.GmlNodeImpl index1, _GmlNode.GmlNodeImpl index2, bool inc) : base(68)
	{
		this.d = d;
		this.x = x;
		this.index1 = index1;
		this.index2 = index2;
		this.inc = inc;
	}

	#endregion

	#region Instance Methods

	#region Internal

	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, x, index1, index2, inc});
	}

	public override string getTag()
	{
		return "Index2dPostfix";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(68, new Array<object>(new object[]{d, x, index1, index2, inc}));
	}

	/// <summary>
	/// A call with the same reference returns true at once. Any other object must be an
	/// Index2dPostfix whose five fields all pass Type.enumEq, so an Index2dPrefix with identical
	/// fields is not equal.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_Index2dPostfix;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.x, enm.x)) return false;
		if (!global::Type.enumEq<object>(this.index1, enm.index1)) return false;
		if (!global::Type.enumEq<object>(this.index2, enm.index2)) return false;
		if (!global::Type.enumEq<object>(this.inc, enm.inc)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("Index2dPostfix", new Array<object>(new object[]{d, x, index1, index2, inc}));
	}

	#endregion

}


} // end namespace ast
