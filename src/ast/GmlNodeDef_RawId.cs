/*
 * Node case RawId, which passes 69 to its base and holds position d, node arr and one index node,
 * with no value or flag. The three values keep one order through getParams, GetHashCode, toString
 * and Equals.
 */
namespace ast
{

public sealed class GmlNodeDef_RawId : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index;

	#endregion

	#region Constructors

	public GmlNodeDef_RawId(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index) : base(69)
	{
		this.d = d;
		this.arr = arr;
		this.index = index;
	}

	#endregion

	#region Instance Methods

	#region Internal

	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index});
	}

	public override string getTag()
	{
		return "RawId";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(69, new Array<object>(new object[]{d, arr, index}));
	}

	/// <summary>
	/// Returns true for the same reference and false for null or another class. Otherwise d, arr
	/// and index must each pass Type.enumEq, and the first mismatch stops the check.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_RawId;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index, enm.index)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("RawId", new Array<object>(new object[]{d, arr, index}));
	}

	#endregion

}


} // end namespace ast
