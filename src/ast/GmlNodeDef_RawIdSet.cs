/*
 * Node case RawIdSet, which passes 70 to its base and holds position d, node arr, one index node
 * and a value node val. The four values keep one order through getParams, GetHashCode, toString
 * and Equals.
 */
namespace ast
{

public sealed class GmlNodeDef_RawIdSet : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index;
	public readonly _GmlNode.GmlNodeImpl val;

	#endregion

	#region Constructors

	public GmlNodeDef_RawIdSet(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index, _GmlNode.GmlNodeImpl val) : base(70)
	{
		this.d = d;
		this.arr = arr;
		this.index = index;
		this.val = val;
	}

	#endregion

	#region Instance Methods

	#region Internal

	/// <summary>
	/// Builds a new four-element array on each call, in constructor order, so position 2 is always
	/// index and position 3 is always val.
	/// </summary>
	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index, val});
	}

	public override string getTag()
	{
		return "RawIdSet";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(70, new Array<object>(new object[]{d, arr, index, val}));
	}

	/// <summary>
	/// The same reference returns true, and null or another class returns false. Otherwise d, arr,
	/// index and val must each pass Type.enumEq.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_RawIdSet;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index, enm.index)) return false;
		if (!global::Type.enumEq<object>(this.val, enm.val)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("RawIdSet", new Array<object>(new object[]{d, arr, index, val}));
	}

	#endregion

}


} // end namespace ast
