/*
 * Node case RawId2dSet, which passes 75 to its base and holds position d, node arr, index1, index2
 * and a value node val. The five values keep one order through getParams, GetHashCode, toString
 * and Equals, so a field added to the constructor must be added in all four.
 */
namespace ast
{

public sealed class GmlNodeDef_RawId2dSet : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index1;
	public readonly _GmlNode.GmlNodeImpl index2;
	public readonly _GmlNode.GmlNodeImpl val;

	#endregion

	#region Constructors

	public GmlNodeDef_RawId2dSet(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index1, _GmlNode.GmlNodeImpl index2, _GmlNode.GmlNodeImpl val) : base(75)
	{
		this.d = d;
		this.arr = arr;
		this.index1 = index1;
		this.index2 = index2;
		this.val = val;
	}

	#endregion

	#region Instance Methods

	#region Internal

	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index1, index2, val});
	}

	/// <summary>
	/// Returns the same tag string that toString prints, so the two must change together.
	/// </summary>
	public override string getTag()
	{
		return "RawId2dSet";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(75, new Array<object>(new object[]{d, arr, index1, index2, val}));
	}

	/// <summary>
	/// The same reference returns true, and null or another class returns false. Otherwise d, arr,
	/// index1, index2 and val must each pass Type.enumEq.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_RawId2dSet;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index1, enm.index1)) return false;
		if (!global::Type.enumEq<object>(this.index2, enm.index2)) return false;
		if (!global::Type.enumEq<object>(this.val, enm.val)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("RawId2dSet", new Array<object>(new object[]{d, arr, index1, index2, val}));
	}

	#endregion

}


} // end namespace ast
