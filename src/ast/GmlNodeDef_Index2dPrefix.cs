/*
 * Node case Index2dPrefix, which passes 67 to its base. It has the same five readonly fields as
 * Index2dPostfix: position d, node x, index1, index2 and the bool inc. Only the tag, the base
 * value and the class differ, and these keep the two apart in equality and hashing.
 */
namespace ast
{

public sealed class GmlNodeDef_Index2dPrefix : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl x;
	public readonly _GmlNode.GmlNodeImpl index1;
	public readonly _GmlNode.GmlNodeImpl index2;
	public readonly bool inc;

	#endregion

	#region Constructors

	/// <summary>
	/// The 67 given to the base must equal the 67 in GetHashCode, and getTag and toString must both
	/// use the Index2dPrefix tag.
	/// </summary>
	public GmlNodeDef_Index2dPrefix(GmlPos d, _GmlNode.GmlNodeImpl x, _GmlNode.GmlNodeImpl index1, _GmlNode.GmlNodeImpl index2, bool inc) : base(67)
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
		return "Index2dPrefix";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(67, new Array<object>(new object[]{d, x, index1, index2, inc}));
	}

	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_Index2dPrefix;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.x, enm.x)) return false;
		if (!global::Type.enumEq<object>(this.index1, enm.index1)) return false;
		if (!global::Type.enumEq<object>(this.index2, enm.index2)) return false;
		if (!global::Type.enumEq<object>(this.inc, enm.inc)) return false;
		return true;
	}

	/// <summary>
	/// Formats the tag with the five parameters via paramsToString, in constructor order.
	/// </summary>
	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("Index2dPrefix", new Array<object>(new object[]{d, x, index1, index2, inc}));
	}

	#endregion

}


} // end namespace ast
