/*
 * Node case RawIdPrefix, which passes 72 to its base. It has the same four fields as RawIdPostfix:
 * position d, node arr, one index node and the bool inc. Only the tag and the base value tell the
 * two apart in equality, hashing and toString.
 */
namespace ast
{

public sealed class GmlNodeDef_RawIdPrefix : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index;
	public readonly bool inc;

	#endregion

	#region Constructors

	/// <summary>
	/// The 72 here and the 72 in GetHashCode must stay equal.
	/// </summary>
	public GmlNodeDef_RawIdPrefix(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index, bool inc) : base(72)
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
		return "RawIdPrefix";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(72, new Array<object>(new object[]{d, arr, index, inc}));
	}

	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_RawIdPrefix;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index, enm.index)) return false;
		if (!global::Type.enumEq<object>(this.inc, enm.inc)) return false;
		return true;
	}

	/// <summary>
	/// Prints the RawIdPrefix tag with the four parameters via paramsToString, in constructor
	/// order.
	/// </summary>
	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("RawIdPrefix", new Array<object>(new object[]{d, arr, index, inc}));
	}

	#endregion

}


} // end namespace ast
