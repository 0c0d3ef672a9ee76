/*
 * Node case RawIdPostfix, which passes 73 to its base and holds position d, node arr, one index
 * node and the bool inc. getParams, GetHashCode and toString build the four values in constructor
 * order, and Equals checks them in that order.
 */
namespace ast
{

public sealed class GmlNodeDef_RawIdPostfix : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index;
	public readonly bool inc;

	#endregion

	#region Constructors

	/// <summary>
	/// Passes 73, matching the value in GetHashCode.
	/// </summary>
	public GmlNodeDef_RawIdPostfix(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index, bool inc) : base(73)
	{
		this.d = d;
		this.arr = arr;
		this.index = index;
		this.inc = inc;
	}

	#endregion

	#region Instance Methods

	#region Internal

	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index, inc});
	}

	public override string getTag()
	{
		return "RawIdPostfix";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(73, new Array<object>(new object[]{d, arr, index, inc}));
	}

	/// <summary>
	/// RawIdPrefix has the same fields, but the as cast makes it unequal here. For a RawIdPostfix,
	/// d, arr, index and inc must all pass Type.enumEq.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_RawIdPostfix;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index, enm.index)) return false;
		if (!global::Type.enumEq<object>(this.inc, enm.inc)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("RawIdPostfix", new Array<object>(new object[]{d, arr, index, inc}));
	}

	#endregion

}


} // end namespace ast
