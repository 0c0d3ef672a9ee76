/*
 * Node case IndexPostfix, which passes 63 to its base. It is the one-index form, with position d,
 * target arr, a single index node and the bool inc. Its four values keep one order through
 * getParams, GetHashCode, toString and Equals.
 */
namespace ast
{

public sealed class GmlNodeDef_IndexPostfix : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index;
	public readonly bool inc;

	#endregion

	#region Constructors

	/// <summary>
	/// Passes 63 to the base, matching the value in GetHashCode.
	/// </summary>
	public GmlNodeDef_IndexPostfix(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index, bool inc) : base(63)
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
		return "IndexPostfix";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(63, new Array<object>(new object[]{d, arr, index, inc}));
	}

	/// <summary>
	/// The same reference returns true. Null or any other class returns false, and that includes an
	/// IndexPrefix with identical fields. Otherwise d, arr, index and inc must each pass
	/// Type.enumEq.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_IndexPostfix;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index, enm.index)) return false;
		if (!global::Type.enumEq<object>(this.inc, enm.inc)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("IndexPostfix", new Array<object>(new object[]{d, arr, index, inc}));
	}

	#endregion

}


} // end namespace ast
