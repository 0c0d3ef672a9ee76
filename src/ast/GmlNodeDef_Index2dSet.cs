/*
 * Node case Index2dSet, which passes 65 to its base and holds position d, target arr, index1,
 * index2 and a value node val. getParams, GetHashCode and toString build the same five-element
 * array in constructor order, and Equals compares the fields in that order.
 */
namespace ast
{

public sealed class GmlNodeDef_Index2dSet : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index1;
	public readonly _GmlNode.GmlNodeImpl index2;
	public readonly _GmlNode.GmlNodeImpl val;

	#endregion

	#region Constructors

	public GmlNodeDef_Index2dSet(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index1, _GmlNode.GmlNodeImpl index2, _GmlNode.GmlNodeImpl val) : base(65)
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

	/// <summary>
	/// Builds a new array on each call, so changing the returned array does not reassign the node's
	/// fields.
	/// </summary>
	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index1, index2, val});
	}

	public override string getTag()
	{
		return "Index2dSet";
	}

	#endregion

	/// <summary>
	/// Hashes 65 together with the five parameters, using the same values that Equals compares.
	/// </summary>
	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(65, new Array<object>(new object[]{d, arr, index1, index2, val}));
	}

	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_Index2dSet;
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
		return haxe.lang.Enum.paramsToString("Index2dSet", new Array<object>(new object[]{d, arr, index1, index2, val}));
	}

	#endregion

}


} // end namespace ast
